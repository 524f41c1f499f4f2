/*
 * Stores three application flags as strings, "0" or "1" by default, and keeps them as XML in
 * gstopt\GstOption.opt under the working directory. LoadOptions reads the file through a scratch
 * instance and copies its three values in, saving defaults over a file that is not a GstOptions
 * document; SaveOptions writes the public properties.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace GSaturnTool
{
    [Serializable()]
    public class GstOptions
    {
        // GST Options
        private string AutoListCDROM;
        private string AutoListUserDetail;
        private string AutoHidden;

        // File & Path
        private string InfFile;
        /// <summary>
        /// There is no OptConfig here, so this path always comes from the constructor; LoadOptions
        /// relies on that when it checks the scratch instance's path.
        /// </summary>
        private string OptionsPath;


        public GstOptions()
        {
            AutoListCDROM = "0";
            AutoListUserDetail = "1";
            AutoHidden = "0";
            InfFile = "GstOption.opt";
            OptionsPath = System.Environment.CurrentDirectory + @"\gstopt\" + InfFile;
        }

        public string AutoListingCDROM
        {
            get
            {
                return AutoListCDROM;
            }
            set
            {
                AutoListCDROM = value;
            }
        }
        public string AutoListingUserDetail
        {
            get
            {
                return AutoListUserDetail;
            }
            set
            {
                AutoListUserDetail = value;
            }
        }
        public string AutoHiddenWhenMin
        {
            get
            {
                return AutoHidden;
            }
            set
            {
                AutoHidden = value;
            }
        }

        public bool IsOptionFileExisting()
        {
            FileInfo FIfile = new FileInfo(OptionsPath);
            return FIfile.Exists;
        }

        public void LoadOptions()
        {

            GstOptions gs = new GstOptions();
            // The check uses the new instance's path, which equals this one's when the working
            // directory has not changed since this object was built.
            if (gs.IsOptionFileExisting())
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(GstOptions));
                StreamReader myFileStream = new StreamReader(OptionsPath);
                System.Xml.XmlTextReader MyReader = new System.Xml.XmlTextReader(myFileStream);
                MyReader.XmlResolver = null;
                if (mySerializer.CanDeserialize(MyReader))
                {
                    // Elements absent from the file keep the defaults set by the constructor.
                    gs = (GstOptions)mySerializer.Deserialize(MyReader);
                }
                else
                {
                    MyReader.Close();
                    gs.SaveOptions();
                }
                MyReader.Close();
                myFileStream.Close();

                // Values are read through the public properties; if the file was missing, this
                // object keeps its current values.
                AutoListCDROM = gs.AutoListingCDROM;
                AutoListUserDetail = gs.AutoListingUserDetail;
                AutoHidden = gs.AutoHiddenWhenMin;
            }
        }

        public void SaveOptions()
        {
            StreamWriter myWriter = new StreamWriter(OptionsPath);
            XmlSerializer mySerializer = new XmlSerializer(this.GetType());
            mySerializer.Serialize(myWriter, this);
            myWriter.Close();
        }

    }

}
