using System.Reflection;

namespace GSaturnTool
{
    public class AssemblyInfo
    {
        public string Version
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
    }
}
