/*
 * Holds the emulator's Saturn settings as strings with built-in defaults and keeps them in an XML
 * file named SystemConfig.opt under gstopt in the working directory. A caller constructs it, calls
 * LoadOptions to replace the defaults with whatever the file holds, edits the properties, and
 * calls SaveOptions to write every property back. When the file is missing, LoadOptions changes
 * nothing. When it exists but is not a SystemConfig document, the defaults are written over it and
 * kept.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace GSaturnTool
{
    [Serializable()]
    public class SystemConfig
    {
        // Saturn Setting
        private string fsH;
        private string fsWidth;
        private string fsStart;
        private string fixScreen;
        private string enFrameSkip;
        private string snd;
        private string satWait;
        private string pl1;
        private string frSkip;
        private string texOptimize;
        private string maxPoly;
        private string maxTex;
        private string texFilter;
        private string setTm;
        private string pl2;
        private string cdDrv;

        // File & Path
        private string InfFile;
        /// <summary>
        /// Fixed in the constructor from the working directory at that moment, so changing the
        /// current directory later does not move the file this instance reads or writes.
        /// </summary>
        private string OptionsPath;

        /// <summary>
        /// Also serves as the parameterless constructor XmlSerializer needs. Deserialize runs it
        /// first, so a property absent from the file keeps the default set here.
        /// </summary>
        public SystemConfig()
        {
            //default saturn setting
            fsH = "800";
            fsWidth = "600";
            fsStart = "1";
            fixScreen = "0";
            enFrameSkip = "0";
            snd = "1";
            satWait = "0";
            pl1 = "0";
            frSkip = "133";
            texOptimize = "1";
            maxPoly = "1";
            maxTex = "1";
            texFilter = "1";
            setTm = "1";
            pl2 = "1";
            cdDrv = "0";

            //configuration files
            InfFile = "SystemConfig.opt";
            // The file name in InfFile is appended here, so changing InfFile after construction
            // has no effect on OptionsPath.
            OptionsPath = System.Environment.CurrentDirectory + @"\gstopt\" + InfFile;
        }

        /// <summary>
        /// Each public get/set pair is what XmlSerializer writes and reads, so the XML element
        /// names are these property names, not the field names. Renaming a property makes files
        /// already saved lose that value, which then falls back to its default.
        /// </summary>
        public string FullScreenH
        {
            get
            {
                return fsH;
            }
            set
            {
                fsH = value;
            }
        }
        public string FullScreenWidth
        {
            get
            {
                return fsWidth;
            }
            set
            {
                fsWidth = value;
            }
        }
        public string FullScreenStart
        {
            get
            {
                return fsStart;
            }
            set
            {
                fsStart = value;
            }
        }
        public string FixToScreen
        {
            get
            {
                return fixScreen;
            }
            set
            {
                fixScreen = value;
            }
        }
        public string EnableFrameSkip
        {
            get
            {
                return enFrameSkip;
            }
            set
            {
                enFrameSkip = value;
            }
        }
        public string Sound
        {
            get
            {
                return snd;
            }
            set
            {
                snd = value;
            }
        }
        public string SaturnWait
        {
            get
            {
                return satWait;
            }
            set
            {
                satWait = value;
            }
        }
        public string Player1
        {
            get
            {
                return pl1;
            }
            set
            {
                pl1 = value;
            }
        }
        public string FrameSkip
        {
            get
            {
                return frSkip;
            }
            set
            {
                frSkip = value;
            }
        }
        public string textureOptimize
        {
            get
            {
                return texOptimize;
            }
            set
            {
                texOptimize = value;
            }
        }
        public string MaxPolygon
        {
            get
            {
                return maxPoly;
            }
            set
            {
                maxPoly = value;
            }
        }
        public string MaxTexture
        {
            get
            {
                return maxTex;
            }
            set
            {
                maxTex = value;
            }
        }
        public string TextureFilter
        {
            get
            {
                return texFilter;
            }
            set
            {
                texFilter = value;
            }
        }
        public string SetTime
        {
            get
            {
                return setTm;
            }
            set
            {
                setTm = value;
            }
        }
        public string Player2
        {
            get
            {
                return pl2;
            }
            set
            {
                pl2 = value;
            }
        }
        public string CDDrvLabel
        {
            get
            {
                return cdDrv;
            }
            set
            {
                cdDrv = value;
            }
        }

        /// <summary>
        /// Only checks that the file exists; its content is judged later by LoadOptions.
        /// </summary>
        public bool IsOptionFileExisting()
        {
            FileInfo FIfile = new FileInfo(OptionsPath);
            return FIfile.Exists;
        }

        public void LoadOptions()
        {
            // A fresh instance starts from the defaults and computes the same OptionsPath, so it
            // is used for the existence check and keeps the defaults if nothing is read.
            SystemConfig sc = new SystemConfig();
            if (sc.IsOptionFileExisting())
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(SystemConfig));
                StreamReader myFileStream = new StreamReader(OptionsPath);
                System.Xml.XmlTextReader MyReader = new System.Xml.XmlTextReader(myFileStream);
                // With no resolver, the reader fetches no DTD or external entity named in the
                // file.
                MyReader.XmlResolver = null;
                // CanDeserialize looks only at the reader's position, so a file whose root element
                // is not SystemConfig goes to the else branch rather than throwing.
                if (mySerializer.CanDeserialize(MyReader))
                {
                    sc = (SystemConfig)mySerializer.Deserialize(MyReader);
                }
                else
                {
                    MyReader.Close();
                    // Overwrites the unreadable file with the defaults held by sc, so the next
                    // load finds a valid document.
                    sc.SaveOptions();
                }
                MyReader.Close();
                myFileStream.Close();

                // Copying into this instance, rather than swapping objects, keeps callers'
                // references valid. A new setting needs its own line here, or it is saved but
                // never loaded.
                fsH = sc.fsH;
                fsWidth = sc.fsWidth;
                fsStart = sc.fsStart;
                fixScreen = sc.fixScreen;
                enFrameSkip = sc.enFrameSkip;
                snd = sc.snd;
                satWait = sc.satWait;
                pl1 = sc.pl1;
                frSkip = sc.frSkip;
                texOptimize = sc.texOptimize;
                maxPoly = sc.maxPoly;
                maxTex = sc.maxTex;
                texFilter = sc.texFilter;
                setTm = sc.setTm;
                pl2 = sc.pl2;
                cdDrv = sc.cdDrv;
            }
        }

        /// <summary>
        /// Rewrites the whole file from the current public properties. StreamWriter does not create
        /// the gstopt directory, so that directory must already exist.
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
