using System;
using Microsoft.Deployment.WindowsInstaller;

namespace VALLANOR.Embedded.CustomAction.Example
{
    public class Program
    {
        // Plays the installer's part: sets the property, runs the custom action, prints the result.
        public static void Main(string[] args)
        {
            Session session = new Session();
            session["PRINT_AUDIT_CONFIG_PASSWORD"] = args.Length > 0 ? args[0] : string.Empty;
            Console.WriteLine(CustomActions.CustomActionEncryptConfigPassword(session));
            Console.WriteLine(session["PRINT_AUDIT_CONFIG_PASSWORD"]);
        }
    }
}
