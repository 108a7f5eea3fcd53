// Stand-ins for Unity's Standard Assets first-person scripts (not Unity's): the game's scripts
// only switch them on and off.
using UnityEngine;

public class MouseLook : MonoBehaviour {
}

public class CharacterMotor : MonoBehaviour {
}

public class FPSInputController : MonoBehaviour {
}
