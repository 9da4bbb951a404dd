// Stand-in for the engine's standard touch-joystick script: M only declares a field of this type.
public class Joystick : UnityEngine.MonoBehaviour { }
