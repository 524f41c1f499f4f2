/*
 * Keeps a second gamepad profile: thirteen button values stored as strings, with GamePad2.opt in
 * the gstopt folder of the working directory as the default file. A caller may retarget it with
 * OptConfig, then call LoadOptions to pull values from that XML file or SaveOptions to write the
 * public button properties back. Loading goes through a throwaway GamePad2, which falls back to
 * defaults and rewrites the file when its content is not a GamePad2 document.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Microsoft.VisualBasic;

namespace GSaturnTool
{
    /// <summary>
    /// The XML root is named GamePad2, so a file written by GamePad does not pass CanDeserialize
    /// here and would be replaced with defaults.
    /// </summary>
    [Serializable()]
    public class GamePad2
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

        // File & Path
        private string InfFile;
        /// <summary>
        /// Built once in the constructor and again in OptConfig, each time from the working
        /// directory of that moment.
        /// </summary>
        private string OptionsPath;

        public GamePad2()
        {
            //button setting
            btnStart = "8";
            btnUp = "0";
            btnDown = "0";
            btnLeft = "0";
            btnRight = "0";
            btnZ = "2";
            btnX = "3";
            btnC = "1";
            btnQ = "4";
            btnW = "5";
            btnA = "0";
            btnS = "6";
            btnD = "7";

            //configuration files
            InfFile = "GamePad2.opt";
            OptionsPath = System.Environment.CurrentDirectory + @"\gstopt\" + InfFile;
        }

        /// <summary>
        /// A value other than "GamePad1" or "GamePad2" leaves InfFile as it was; setting
        /// "GamePad1", for example, makes this instance read and write GamePad1.opt instead.
        /// </summary>
        public string OptConfig
        {
            set
            {
                if (value == "GamePad1")
                {
                    InfFile = "GamePad1.opt";
                }
                else if (value == "GamePad2")
                {
                    InfFile = "GamePad2.opt";
                }
                OptionsPath = System.Environment.CurrentDirectory + @"\gstopt\" + InfFile;
            }
        }

        /// <summary>
        /// Each b property keeps the string given, including null or empty; a null value is written
        /// as no element, so the next load falls back to the constructor default.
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
        /// Checks only that the file is there, not whether its content is usable XML.
        /// </summary>
        public bool IsOptionFileExisting()
        {
            FileInfo FIfile = new FileInfo(OptionsPath);
            return FIfile.Exists;
        }

        public void LoadOptions()
        {
            // Defaults first, then OptionsPath copied, so a retargeted instance checks and, if
            // needed, rewrites its own file rather than GamePad2.opt.
            GamePad2 gm = new GamePad2();
            gm.OptionsPath = OptionsPath;
            if (gm.IsOptionFileExisting())
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(GamePad2));
                StreamReader myFileStream = new StreamReader(OptionsPath);
                System.Xml.XmlTextReader MyReader = new System.Xml.XmlTextReader(myFileStream);
                MyReader.XmlResolver = null;
                // A file whose root element does not match, including one written by GamePad, goes
                // to the else branch and is overwritten with defaults.
                if (mySerializer.CanDeserialize(MyReader))
                {
                    gm = (GamePad2)mySerializer.Deserialize(MyReader);
                }
                else
                {
                    // Closing before SaveOptions frees the file for the writer that SaveOptions
                    // opens on the same path.
                    MyReader.Close();
                    gm.SaveOptions();
                }
                MyReader.Close();
                myFileStream.Close();

                // Every value is taken from the scratch object, so the result is either the file's
                // values or the defaults, never a mix with what this instance held before.
                btnStart = gm.btnStart;
                btnUp = gm.btnUp;
                btnDown = gm.btnDown;
                btnLeft = gm.btnLeft;
                btnRight = gm.btnRight;
                btnZ = gm.bZ;
                btnX = gm.btnX;
                btnC = gm.btnC;
                btnQ = gm.btnQ;
                btnW = gm.btnW;
                btnA = gm.btnA;
                btnS = gm.btnS;
                btnD = gm.btnD;
            }
        }

        /// <summary>
        /// Writes to whatever OptionsPath names at call time, replacing any existing content.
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
