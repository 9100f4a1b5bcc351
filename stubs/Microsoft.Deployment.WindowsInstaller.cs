// Stand-in for Windows Installer's Microsoft.Deployment.WindowsInstaller (WiX DTF): the real Session
// calls into Windows' msi.dll, which is not here. It keeps the installer's properties in memory.
using System;
using System.Collections.Generic;

namespace Microsoft.Deployment.WindowsInstaller
{
    public class Session
    {
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        public string this[string property]
        {
            get
            {
                string value;
                return this.properties.TryGetValue(property, out value) ? value : string.Empty;
            }
            set
            {
                this.properties[property] = value;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute
    {
    }

    public enum ActionResult
    {
        Success
    }
}
