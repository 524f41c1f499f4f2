/*
 * A KeyConfig that only sets OptConfig to "KeyGamePay2" when constructed.
 */
using System;

namespace GSaturnTool
{
    [Serializable()]
    public class KeyConfig2 : KeyConfig
    {
        public KeyConfig2()
        {
            //configuration files
            OptConfig = "KeyGamePay2";
        }
    }
}
