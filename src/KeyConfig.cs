/*
 * Holds a keyboard layout for one pad: for each of thirteen buttons, a key value and a display
 * label, both strings, saved as XML in gstopt\KeyGamePay1.opt or KeyGamePay2.opt under the working
 * directory. A caller picks the file with OptConfig, then LoadOptions fills both sets of values
 * from it, or SaveOptions writes them. Loading goes through a scratch instance of the runtime
 * type, so a subclass loads and saves under its own XML root. When the file exists but is not a
 * matching document, it is overwritten with defaults before those defaults are copied in.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Microsoft.VisualBasic;

namespace GSaturnTool
{
    /// <summary>
    /// The XML holds the b and l properties, twenty-six elements in declaration order; the path
    /// fields are never saved.
    /// </summary>
    [Serializable()]
    public class KeyConfig
    {
        // GST Options
        private string btnStart;
        private string btnUp;
        private string btnDown;
        private string btnLeft;
        private string btnRight;
        private string btnZ;
        private string btnX;
        private string btnC;
        private string btnQ;
        private string btnW;
        private string btnA;
        private string btnS;
        private string btnD;
        private string lbStart;
        private string lbUp;
        private string lbDown;
        private string lbLeft;
        private string lbRight;
        private string lbZ;
        private string lbX;
        private string lbC;
        private string lbQ;
        private string lbW;
        private string lbA;
        private string lbS;
        /// <summary>
        /// Labels are stored apart from key values, so a caller changing one key must also change
        /// its label to keep the pair matching.
        /// </summary>
        private string lbD;
        // File & Path
        private string InfFile;
        /// <summary>
        /// Set by the constructor and by OptConfig; a subclass starts with KeyGamePay1.opt unless
        /// OptConfig is called.
        /// </summary>
        private string OptionsPath;

        public KeyConfig()
        {
            //button setting
            btnStart = "28";
            btnUp = "200";
            btnDown = "208";
            btnLeft = "203";
            btnRight = "205";
            btnZ = "44";
            btnX = "45";
            btnC = "46";
            btnQ = "16";
            btnW = "17";
            btnA = "32";
            btnS = "33";
            btnD = "34";

            //keyname seting
            lbStart = "ENTER";
            lbUp = "UP";
            lbDown = "DOWN";
            lbLeft = "LEFT";
            lbRight = "RIGHT";
            lbZ = "Z";
            lbX = "X";
            lbC = "C";
            lbQ = "Q";
            lbW = "W";
            lbA = "A";
            lbS = "S";
            lbD = "D";
            //configuration files
            InfFile = "KeyGamePay1.opt";
            OptionsPath = System.Environment.CurrentDirectory + @"\gstopt\" + InfFile;
        }

        /// <summary>
        /// Only "KeyGamePay1" and "KeyGamePay2" switch files; the "GamePad1" and "GamePad2" values
        /// used by GamePad leave InfFile unchanged here.
        /// </summary>
        public string OptConfig
        {
            set
            {
                if (value == "KeyGamePay1")
                {
                    InfFile = "KeyGamePay1.opt";
                }
                else if (value == "KeyGamePay2")
                {
                    InfFile = "KeyGamePay2.opt";
                }
                OptionsPath = System.Environment.CurrentDirectory + @"\gstopt\" + InfFile;
            }
        }

        /// <summary>
        /// b properties carry key values and l properties carry their labels; each is written under
        /// its property name, so renaming one leaves that element in saved files unread.
        /// </summary>
        public string bStart
        {
            get
            {
                return btnStart;
            }
            set
            {
                btnStart = value;
            }
        }
        public string bUp
        {
            get
            {
                return btnUp;
            }
            set
            {
                btnUp = value;
            }
        }
        public string bDown
        {
            get
            {
                return btnDown;
            }
            set
            {
                btnDown = value;
            }
        }
        public string bLeft
        {
            get
            {
                return btnLeft;
            }
            set
            {
                btnLeft = value;
            }
        }
        public string bRight
        {
            get
            {
                return btnRight;
            }
            set
            {
                btnRight = value;
            }
        }
        public string bZ
        {
            get
            {
                return btnZ;
            }
            set
            {
                btnZ = value;
            }
        }
        public string bX
        {
            get
            {
                return btnX;
            }
            set
            {
                btnX = value;
            }
        }
        public string bC
        {
            get
            {
                return btnC;
            }
            set
            {
                btnC = value;
            }
        }
        public string bQ
        {
            get
            {
                return btnQ;
            }
            set
            {
                btnQ = value;
            }
        }
        public string bW
        {
            get
            {
                return btnW;
            }
            set
            {
                btnW = value;
            }
        }
        public string bA
        {
            get
            {
                return btnA;
            }
            set
            {
                btnA = value;
            }
        }
        public string bS
        {
            get
            {
                return btnS;
            }
            set
            {
                btnS = value;
            }
        }
        public string bD
        {
            get
            {
                return btnD;
            }
            set
            {
                btnD = value;
            }
        }
        /// <summary>
        /// Labels follow the same pattern: a null label is left out of the saved XML and comes back
        /// as the constructor default on the next load.
        /// </summary>
        public string lStart
        {
            get
            {
                return lbStart;
            }
            set
            {
                lbStart = value;
            }
        }
        public string lUp
        {
            get
            {
                return lbUp;
            }
            set
            {
                lbUp = value;
            }
        }
        public string lDown
        {
            get
            {
                return lbDown;
            }
            set
            {
                lbDown = value;
            }
        }
        public string lLeft
        {
            get
            {
                return lbLeft;
            }
            set
            {
                lbLeft = value;
            }
        }
        public string lRight
        {
            get
            {
                return lbRight;
            }
            set
            {
                lbRight = value;
            }
        }
        public string lZ
        {
            get
            {
                return lbZ;
            }
            set
            {
                lbZ = value;
            }
        }
        public string lX
        {
            get
            {
                return lbX;
            }
            set
            {
                lbX = value;
            }
        }
        public string lC
        {
            get
            {
                return lbC;
            }
            set
            {
                lbC = value;
            }
        }
        public string lQ
        {
            get
            {
                return lbQ;
            }
            set
            {
                lbQ = value;
            }
        }
        public string lW
        {
            get
            {
                return lbW;
            }
            set
            {
                lbW = value;
            }
        }
        public string lA
        {
            get
            {
                return lbA;
            }
            set
            {
                lbA = value;
            }
        }
        public string lS
        {
            get
            {
                return lbS;
            }
            set
            {
                lbS = value;
            }
        }
        public string lD
        {
            get
            {
                return lbD;
            }
            set
            {
                lbD = value;
            }
        }

        /// <summary>
        /// True only for an existing file; a directory at that path counts as absent.
        /// </summary>
        public bool IsOptionFileExisting()
        {
            FileInfo FIfile = new FileInfo(OptionsPath);
            return FIfile.Exists;
        }

        public void LoadOptions()
        {
            // Activator builds the runtime type through its public parameterless constructor, so a
            // subclass gets its own defaults; the cast holds because that type is this object's
            // type.
            KeyConfig kc = (KeyConfig)Activator.CreateInstance(GetType());
            // Copying the path makes the check and the fallback save target the file chosen by
            // OptConfig.
            kc.OptionsPath = OptionsPath;
            if (kc.IsOptionFileExisting())
            {
                // Serializer for the runtime type, so the root element must name that type; a file
                // saved by KeyConfig does not pass CanDeserialize in a subclass, and the reverse
                // holds too.
                XmlSerializer mySerializer = new XmlSerializer(GetType());
                StreamReader myFileStream = new StreamReader(OptionsPath);
                System.Xml.XmlTextReader MyReader = new System.Xml.XmlTextReader(myFileStream);
                // A null resolver stops the reader from loading external DTDs or entities named in
                // the file.
                MyReader.XmlResolver = null;
                if (mySerializer.CanDeserialize(MyReader))
                {
                    kc = (KeyConfig)mySerializer.Deserialize(MyReader);
                }
                else
                {
                    // The reader is closed first because SaveOptions opens the same path for
                    // writing; the scratch defaults then replace the unmatched file.
                    MyReader.Close();
                    kc.SaveOptions();
                }
                MyReader.Close();
                myFileStream.Close();

                // All twenty-six values come from the scratch object, so this instance ends up
                // matching the file or the defaults exactly, with none of its earlier values kept.
                btnStart = kc.btnStart;
                btnUp = kc.btnUp;
                btnDown = kc.btnDown;
                btnLeft = kc.btnLeft;
                btnRight = kc.btnRight;
                btnZ = kc.bZ;
                btnX = kc.btnX;
                btnC = kc.btnC;
                btnQ = kc.btnQ;
                btnW = kc.btnW;
                btnA = kc.btnA;
                btnS = kc.btnS;
                btnD = kc.btnD;
                // Labels are copied in the same order as the key values; when the file is missing
                // none of these assignments run.
                lbStart = kc.lbStart;
                lbUp = kc.lbUp;
                lbDown = kc.lbDown;
                lbLeft = kc.lbLeft;
                lbRight = kc.lbRight;
                lbZ = kc.lbZ;
                lbX = kc.lbX;
                lbC = kc.lbC;
                lbQ = kc.lbQ;
                lbW = kc.lbW;
                lbA = kc.lbA;
                lbS = kc.lbS;
                lbD = kc.lbD;
            }
        }

        /// <summary>
        /// Writes to the current OptionsPath, creating or truncating the file; the gstopt folder
        /// must already exist, since StreamWriter does not create it.
        /// </summary>
        public void SaveOptions()
        {
            StreamWriter myWriter = new StreamWriter(OptionsPath);
            XmlSerializer mySerializer = new XmlSerializer(this.GetType());
            mySerializer.Serialize(myWriter, this);
            myWriter.Close();
        }

    }

}
