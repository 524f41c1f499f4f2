/*
 * Queries WMI for monitor, sound-device and processor details and adds them to ListView4 as
 * label/value rows, with a blank row after each group. Each query goes through a late-bound
 * winmgmts service object, and a fixed array of property names decides which rows are written and
 * in what order. A helper turns the PROCESSOR_ARCHITECTURE environment variable into the
 * Architecture number used in the processor filter. Other helpers look up a logical disk's volume
 * name and drive type through System.Management. The two CD-ROM listing methods differ: one walks
 * the real logical drives and returns roots such as "D:\", the other tries the letters C to Z and
 * returns bare letters such as "D".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GSaturnTool
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Adds a "Monitor" row with the caption of each desktop monitor whose
        /// ConfigManagerErrorCode is 0, then a blank row; always returns null.
        /// </summary>
        private object MonitorDetail()
        {
            var MonitorProp = default(string);
            // Only "Caption" has a case in the switch below, so "Bandwidth" is looped over but
            // writes nothing.
            var arrMonitorProps = new string[] { "Caption", "Bandwidth" };
            string ConfigManagerErrorCode = "0";
            object colItems;
            object objItem;
            // Display information about each monitor      
            object objWMIService;
            // The winmgmts moniker with the impersonate level returns a WMI service object;
            // ExecQuery is called on it late-bound, and the result is enumerated as a plain
            // IEnumerable.
            objWMIService = Interaction.GetObject(@"winmgmts:{impersonationLevel=impersonate}", null);
            // The string "0" is converted to an int and appended, which gives the filter
            // "ConfigManagerErrorCode   =0".
            colItems = NewLateBinding.LateGet(objWMIService, null, "ExecQuery", new object[] { "select  Caption from Win32_DesktopMonitor where ConfigManagerErrorCode   =" + Convert.ToInt32(ConfigManagerErrorCode) }, null, null, null);
            foreach (object objItem_loopVariable in (IEnumerable)colItems)
            {
                objItem = objItem_loopVariable;
                for (int i = 0, loopTo = Information.UBound(arrMonitorProps); i <= loopTo; i++)
                {
                    MonitorProp = arrMonitorProps[i];
                    switch (MonitorProp ?? "")
                    {
                        case "Caption":
                            {
                                try
                                {
                                    // The row is added before the caption is read, so if the read
                                    // throws, the row stays with only its label.
                                    var item = ListView4.Items.Add("Monitor");
                                    string text = Conversions.ToString(NewLateBinding.LateGet(objItem, null, "Caption", new object[] { }, null, null, null));
                                    item.SubItems.Add(text);
                                }
                                catch (Exception ex2)
                                {
                                }

                                break;
                            }
                    }
                }
            }
            // add empty row
            var emptyRow = ListView4.Items.Add("");
            emptyRow.SubItems.Add("");
            return null;
        }




        /// <summary>
        /// Adds Manufacturer and ProductName rows for each sound device whose StatusInfo equals 3,
        /// then a blank row; always returns null.
        /// </summary>
        private object sound()
        {
            var SoundProp = default(string);
            // only show working device
            string arrSoundprops = "3";
            // The trailing spaces must match the case labels exactly, while the names passed to
            // LateGet have none. Rows follow this array's order, so each device gives its
            // Manufacturer row before its ProductName row.
            var arrSoundProp = new string[] { "Manufacturer ", "ProductName " };
            // The query is wrapped in a one-element array because that array is passed straight
            // through as ExecQuery's argument list.
            var sFilter = new string[] { "select  ProductName , Manufacturer  from Win32_SoundDevice where StatusInfo =" + Convert.ToInt32(arrSoundprops) };
            object colItems;
            object objItem;
            object objWMIService;
            objWMIService = Interaction.GetObject(@"winmgmts:{impersonationLevel=impersonate}", null);
            colItems = NewLateBinding.LateGet(objWMIService, null, "ExecQuery", sFilter, null, null, null);
            foreach (object objItem_loopVariable in (IEnumerable)colItems)
            {
                objItem = objItem_loopVariable;

                for (int i = 0, loopTo = Information.UBound(arrSoundProp); i <= loopTo; i++)
                {
                    SoundProp = arrSoundProp[i];
                    switch (SoundProp ?? "")
                    {
                        case "ProductName ":
                            {
                                try
                                {
                                    // As in MonitorDetail, the label row is added first, so a
                                    // failed property read leaves a row with no value and the loop
                                    // goes on.
                                    var item = ListView4.Items.Add("Sound Device " + "ProductName ");
                                    string text = Conversions.ToString(NewLateBinding.LateGet(objItem, null, "ProductName", new object[] { }, null, null, null));
                                    item.SubItems.Add(text);
                                }
                                catch (Exception ex2)
                                {
                                }

                                break;
                            }

                        case "Manufacturer ":
                            {
                                try
                                {
                                    var item = ListView4.Items.Add("Sound Device " + "Manufacturer");
                                    string text = Conversions.ToString(NewLateBinding.LateGet(objItem, null, "Manufacturer", new object[] { }, null, null, null));
                                    item.SubItems.Add(text);
                                }
                                catch (Exception ex3)
                                {
                                }

                                break;
                            }
                    }
                }
            }
            // add empty row
            var emptyRow = ListView4.Items.Add("");
            emptyRow.SubItems.Add("");
            return null;
        }
        /// <summary>
        /// Adds clock, manufacturer, L2 cache, external clock and data width rows for each
        /// processor that matches the current architecture, then a blank row; always returns null.
        /// </summary>
        private object CPU()
        {
            // For example, PROCESSOR_ARCHITECTURE "AMD64" maps to 9, so the filter ends in
            // ARCHITECTURE=9; an unlisted value gives -1, which goes into the query unchanged.
            var cpuInfo = CPUARCHITECTURE(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE"));
            var CPUProp = default(string);
            // The array order sets the row order: Processor, CPU Manufacturer, L2 Cache Speed, L2
            // Cache Size, ExtClock, Data Width. "Manufacturer " carries a trailing space to match
            // its case label.
            var arrCPUProps = new string[] { "CurrentClockSpeed", "Manufacturer ", "L2CacheSpeed", "L2CacheSize", "ExtClock", "DataWidth" };
            var sFilter = new string[] { "select Manufacturer , L2CacheSpeed, L2CacheSize,CurrentClockSpeed,DataWidth,ExtClock  from Win32_Processor where ARCHITECTURE=" + Convert.ToInt32(cpuInfo) };
            object colItems;
            object objItem;
            object objWMIService = Interaction.GetObject(@"winmgmts:{impersonationLevel=impersonate}", null);
            colItems = NewLateBinding.LateGet(objWMIService, null, "ExecQuery", sFilter, null, null, null);
            foreach (object objItem_loopVariable in (IEnumerable)colItems)
            {
                objItem = objItem_loopVariable;
                for (int i = 0, loopTo = Information.UBound(arrCPUProps); i <= loopTo; i++)
                {
                    CPUProp = arrCPUProps[i];
                    switch (CPUProp ?? "")
                    {
                        case "Manufacturer ":
                            {
                                try
                                {
                                    var item = ListView4.Items.Add("CPU Manufacturer");
                                    string text = Conversions.ToString(NewLateBinding.LateGet(objItem, null, "Manufacturer", new object[] { }, null, null, null));
                                    item.SubItems.Add(text);
                                }
                                catch (Exception ex2)
                                {
                                }

                                break;
                            }

                        case "L2CacheSpeed":
                            {
                                try
                                {
                                    var item = ListView4.Items.Add("L2 Cache Speed");
                                    // Numbers go through ToInteger and back to text with a unit
                                    // added, for example an L2CacheSize of 2048 becomes "2048 Kb";
                                    // any read or conversion error is swallowed, leaving the row
                                    // with only its label.
                                    int number = Conversions.ToInteger(NewLateBinding.LateGet(objItem, null, "L2CacheSpeed", new object[] { }, null, null, null));
                                    string text = Conversions.ToString(number);
                                    item.SubItems.Add(text + " Mhz");
                                }
                                catch (Exception ex3)
                                {
                                }

                                break;
                            }

                        case "L2CacheSize":
                            {
                                try
                                {
                                    var item = ListView4.Items.Add("L2 Cache Size");
                                    int number = Conversions.ToInteger(NewLateBinding.LateGet(objItem, null, "L2CacheSize", new object[] { }, null, null, null));
                                    string text = Conversions.ToString(number);
                                    item.SubItems.Add(text + " Kb");
                                }
                                catch (Exception ex3)
                                {
                                }

                                break;
                            }

                        case "CurrentClockSpeed":
                            {
                                try
                                {
                                    var item = ListView4.Items.Add("Processor");
                                    int number = Conversions.ToInteger(NewLateBinding.LateGet(objItem, null, "CurrentClockSpeed", new object[] { }, null, null, null));
                                    string text = Conversions.ToString(number);
                                    item.SubItems.Add(text + " Mhz");
                                }
                                catch (Exception ex4)
                                {
                                }

                                break;
                            }

                        case "DataWidth":
                            {
                                try
                                {
                                    var item = ListView4.Items.Add("Data Width");
                                    int number = Conversions.ToInteger(NewLateBinding.LateGet(objItem, null, "DataWidth", new object[] { }, null, null, null));
                                    string text = Conversions.ToString(number);
                                    item.SubItems.Add(text + " bits");
                                }
                                catch (Exception ex5)
                                {
                                }

                                break;
                            }

                        case "ExtClock":
                            {
                                try
                                {
                                    var item = ListView4.Items.Add("ExtClock");
                                    int number = Conversions.ToInteger(NewLateBinding.LateGet(objItem, null, "ExtClock", new object[] { }, null, null, null));
                                    string text = Conversions.ToString(number);
                                    item.SubItems.Add(text + " Mhz");
                                }
                                catch (Exception ex6)
                                {
                                }

                                break;
                            }
                    }
                }
            }
            // add empty row
            var emptyRow = ListView4.Items.Add("");
            emptyRow.SubItems.Add("");
            return null;
        }



        // PROCESSOR_ARCHITECTURE to Win32_Processor's Architecture number
        private int CPUARCHITECTURE(string Architecture)
        {
            // Matching is exact and case-sensitive; a null or unlisted name falls to default and
            // returns -1.
            switch (Architecture)
            {
                case "x86":
                    return 0;
                case "MIPS":
                    return 1;
                case "ALPHA":
                    return 2;
                case "PPC":
                    return 3;
                case "IA64":
                    return 6;
                case "AMD64":
                    return 9;
                case "ARM64":
                    return 12;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns a logical disk's VolumeName; driveName is put into the object path as it is, so
        /// it must be in DeviceID form such as "C:", with no trailing backslash.
        /// </summary>
        private string DriveNameInfo(string driveName)
        {
            // Requires reference to System.Management
            var disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + driveName + @"""");
            // Get loads the instance from WMI, so an unknown drive raises its error here rather
            // than when the property is read.
            disk.Get();

            string driveInfo = Conversions.ToString(disk["VolumeName"]);
            return driveInfo;
        }

        /// <summary>
        /// Returns a type label for a drive root; a DriveType outside 2 to 5 leaves the result
        /// null, which ListCDROM turns into "" before comparing.
        /// </summary>
        private string DriveImageIndex(string driveName)
        {
            string returnValue = default;

            // Requires reference to System.Management
            if ((Strings.Right(driveName, 1) ?? "") == "\\")
                driveName = Strings.Left(driveName, Strings.Len(driveName) - 1);

            var disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + driveName + @"""");
            disk.Get();

            // The drivetype value is turned into text and then parsed, so a missing value fails
            // the conversion and the error goes to the caller.
            int DriveIndex = Conversions.ToInteger(disk["drivetype"].ToString());

            switch (DriveIndex)
            {
                case 2:
                    {
                        returnValue = "Removable";
                        break;
                    }

                case 3:
                    {
                        returnValue = "Fixed";
                        break;
                    }

                case 4:
                    {
                        returnValue = "Network";
                        break;
                    }

                case 5:
                    {
                        returnValue = "CDROM";
                        break;
                    }

                default:
                    {
                        break;
                    }
            }

            return returnValue;
        }

        /// <summary>
        /// Same mapping as DriveImageIndex, but without trimming, so the caller must already pass
        /// the "X:" form, as ListCDROM2 does.
        /// </summary>
        private string DriveImageIndex2(string driveName)
        {
            string returnValue = default;

            // Requires reference to System.Management
            var disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + driveName + @"""");
            disk.Get();

            int DriveIndex = Conversions.ToInteger(disk["drivetype"].ToString());

            switch (DriveIndex)
            {
                case 2:
                    {
                        returnValue = "Removable";
                        break;
                    }

                case 3:
                    {
                        returnValue = "Fixed";
                        break;
                    }

                case 4:
                    {
                        returnValue = "Network";
                        break;
                    }

                case 5:
                    {
                        returnValue = "CDROM";
                        break;
                    }

                default:
                    {
                        break;
                    }
            }

            return returnValue;
        }
        /// <summary>
        /// Walks the system's logical drives and returns the roots, such as "D:\", whose type label
        /// is "CDROM"; the null label from an unmapped type becomes "" and is skipped.
        /// </summary>
        private ArrayList ListCDROM()
        {
            // lists all CD-ROM drives on the computer
            string[] strDrives;
            var listDrives = new ArrayList();
            strDrives = Directory.GetLogicalDrives();
            foreach (string strDrive in strDrives)
            {
                if ((DriveImageIndex(strDrive) ?? "") == "CDROM")
                    listDrives.Add(strDrive);
            }

            return listDrives;
        }
        private ArrayList ListCDROM2()
        {
            // The letters are separated by two spaces, which the split below depends on.
            string strLogicDisk = "C:  D:  E:  F:  G:  H:  I:  J:  K:  L:  M:  N:  O:  P:  Q:  R:  S:  T:  U:  V:  W:  X:  Y:  Z:";
            Array AarrayLogicDisk;
            string strDrive;
            var listDrives = new ArrayList();
            // Split with its default single-space delimiter turns each double space into an empty
            // entry between the letters; every entry is tried, and any lookup that throws is
            // skipped by the catch.
            AarrayLogicDisk = Strings.Split(strLogicDisk);
            foreach (var StrDrive in AarrayLogicDisk)
            {
                strDrive = Conversions.ToString(StrDrive);
                try
                {
                    // Only drives labelled "CDROM" are kept, and Replace removes the colon, so
                    // "E:" is stored as "E", the same bare-letter form as ComboBox38's list.
                    if ((DriveImageIndex2(strDrive) ?? "") == "CDROM")
                        listDrives.Add(strDrive.Replace(":", ""));
                }
                catch (Exception ex)
                {
                }
            }

            return listDrives;
        }
    }
}
