/*
 * Installer custom action that replaces the PRINT_AUDIT_CONFIG_PASSWORD session property with the
 * Base64 output of SecurePassword.Encrypt, always returning Success even if that step throws.
 */
using Microsoft.Deployment.WindowsInstaller;

namespace VALLANOR.Embedded.CustomAction
{
    public class CustomActions
    {
        [CustomAction]
        public static ActionResult CustomActionEncryptConfigPassword(Session session)
        {
            try
            {
                session["PRINT_AUDIT_CONFIG_PASSWORD"] = SecurePassword.Encrypt(session["PRINT_AUDIT_CONFIG_PASSWORD"]);
            }
            catch { }

            return ActionResult.Success;
        }
    }
}
