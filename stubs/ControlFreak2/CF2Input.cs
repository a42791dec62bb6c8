// Stand-in for Control Freak 2 (touch and keyboard input): not the package. It hands on to
// UnityEngine.Input and Cursor, which the host drives.
using UnityEngine;

namespace ControlFreak2
{
    public static class CF2Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return Input.GetKeyDown(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return Input.GetKeyUp(key);
        }

        public static bool GetButton(string buttonName)
        {
            return Input.GetButton(buttonName);
        }

        public static float GetAxisRaw(string axisName)
        {
            return Input.GetAxisRaw(axisName);
        }
    }

    public static class CFCursor
    {
        public static CursorLockMode lockState
        {
            get { return Cursor.lockState; }
            set { Cursor.lockState = value; }
        }

        public static bool visible
        {
            get { return Cursor.visible; }
            set { Cursor.visible = value; }
        }
    }
}
