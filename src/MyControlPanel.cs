/*
 * Starts control.exe with the joy.cpl argument and returns without waiting for it.
 */
using System.Diagnostics;

namespace GSaturnTool
{
    public class MyControlPanel
    {
        // Windows' game controller settings
        public void DisplayJoystickSetting()
        {
            Process.Start("control.exe", "joy.cpl");
        }
    }
}
