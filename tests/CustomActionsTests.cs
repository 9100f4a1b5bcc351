/*
 * Tests with xUnit that the password custom action succeeds and overwrites the session property
 * with a fixed value, and that Encrypt maps empty or null to empty.
 */
using Microsoft.Deployment.WindowsInstaller;
using VALLANOR.Embedded.CustomAction;
using Xunit;

namespace Security.Tests
{
    public class CustomActionsTests
    {
        [Fact]
        public void EncryptsConfigPasswordProperty()
        {
            Session session = new Session();
            session["PRINT_AUDIT_CONFIG_PASSWORD"] = "secret";

            Assert.Equal(ActionResult.Success, CustomActions.CustomActionEncryptConfigPassword(session));
            // A fixed expected value requires the same input to encrypt the same way on every run.
            Assert.Equal("6gsohTfj7Uc=", session["PRINT_AUDIT_CONFIG_PASSWORD"]);
        }

        [Fact]
        public void EmptyOrNullPasswordGivesEmptyString()
        {
            Assert.Equal(string.Empty, SecurePassword.Encrypt(string.Empty));
            Assert.Equal(string.Empty, SecurePassword.Encrypt(null));
        }
    }
}
