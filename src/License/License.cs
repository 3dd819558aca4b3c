/*
 * Stored reads one element of the license file and gives empty text on any failure, which Verify
 * then rejects, so a missing or damaged file reads as unregistered. Register writes a pair only
 * after Verify accepts it. DisplayRegistration builds its reminder dialog in code and takes the
 * text from the Description attribute of an enum value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Core;

namespace License
{
    /// <summary>
    /// Registration. A key is the seller's RSA signature (SHA-256, PKCS#1, base64) of the user name;
    /// only the public key is kept here. A pair that verifies is stored in License.xml beside
    /// Options.xml, and CheckLic verifies the stored pair again on every call.
    /// </summary>
    public static class License
    {
        private const string PublicKeyModulus = "tEEj5RvAwwdczAoP6DtQ/xdYW6ozuF4wGl5h31YO5b8klX5HYDcb+aa5K4q71HH6yE2TZPmL7PJmsn7HuQxKhPnRC8qVbCa2gajk9eOf6JNn98pF5gZN8MDqWPVw/hRuw3ZAHohCfxxU5405X7Z4ZEuMlYPMisazBT5JLPA1ideBaDW4hNUfCQ3oYDFFM2bZ+CUPWPDDbnTc5Kt86Rhm4AIF3balhLOWrR8TbVGn+zU4DM9nAGVMSlpyImNx6JZ63N83Y7HvbZnikDWj7ixliZCzuhkoq+jkTW8mjGUhxHEf0wWtwM5SL3Pf+L6C4mWXZ7gczZCg/GpgZsgSnOL0bQ==";
        private const string PublicKeyExponent = "AQAB";

        private static string LicensePath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\License.xml";
        }

        private static bool Verify(string user, string key)
        {
            try
            {
                if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(key))
                    return false;
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(new RSAParameters
                    {
                        Modulus = Convert.FromBase64String(PublicKeyModulus),
                        Exponent = Convert.FromBase64String(PublicKeyExponent)
                    });
                    using (SHA256 sha = SHA256.Create())
                    {
                        // VerifyData hashes the name's UTF-8 bytes with SHA-256 and checks the
                        // decoded key as a signature over that hash.
                        return rsa.VerifyData(Encoding.UTF8.GetBytes(user), sha, Convert.FromBase64String(key));
                    }
                }
            }
            catch (Exception)
            {
                // Malformed base64 or a signature of the wrong length throws, and any such failure
                // counts as not verified.
                return false;
            }
        }

        private static string Stored(string name)
        {
            try
            {
                // A missing file, a missing element or bad XML all end in the catch and give empty
                // text.
                return XElement.Load(LicensePath()).Element(name).Value;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static bool CheckLic()
        {
            return Verify(GetUserName(), GetRegKey());
        }

        public static string GetUserName()
        {
            return Stored("UserName");
        }

        public static string GetRegKey()
        {
            return Stored("RegKey");
        }

        public static bool Register(string user, string key)
        {
            // Only a pair that verifies reaches the file, so a rejected key leaves an earlier
            // registration in place.
            if (!Verify(user, key))
                return false;
            try
            {
                // Replaces any earlier file with the new pair, in the data folder that
                // Program.Main creates at start.
                new XElement("License", new XElement("UserName", user), new XElement("RegKey", key)).Save(LicensePath());
            }
            catch (Exception ex)
            {
                Funs.AddExceptionToLog(ex);
                return false;
            }
            return true;
        }

        public static string GetDescriptionFromEnumValue(Description value)
        {
            // Reads the DescriptionAttribute on the enum member; a member without one shows its
            // own name.
            FieldInfo field = typeof(Description).GetField(value.ToString());
            DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// Shows the reminder modally over owner. With onlyWhenUnregistered it shows only while
        /// CheckLic is false.
        /// </summary>
        public static void DisplayRegistration(IWin32Window owner, Description description, bool onlyWhenUnregistered)
        {
            // With the flag false, the dialog shows even when the copy is registered.
            if (onlyWhenUnregistered && CheckLic())
                return;

            using (Form frm = new Form())
            {
                frm.Name = "frmRegistration";
                frm.Text = App.AppName + " - Registration";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.ShowInTaskbar = false;
                frm.ClientSize = new Size(440, 200);

                Label lblDescription = new Label();
                lblDescription.Name = "lblDescription";
                lblDescription.Text = GetDescriptionFromEnumValue(description).Replace("[AppName]", App.AppName);
                lblDescription.Location = new Point(12, 12);
                lblDescription.Size = new Size(416, 130);

                Button cmdOrder = new Button();
                cmdOrder.Name = "cmdOrder";
                cmdOrder.Text = "Order";
                cmdOrder.Location = new Point(252, 160);
                cmdOrder.Size = new Size(85, 28);
                cmdOrder.Click += (s, e) =>
                {
                    try
                    {
                        // Hands the order address to the shell, which opens it with its default
                        // handler; a failure is only logged.
                        Process.Start(App.AppRegisterLicense);
                    }
                    catch (Exception ex)
                    {
                        Funs.AddExceptionToLog(ex);
                    }
                };

                Button cmdClose = new Button();
                cmdClose.Name = "cmdClose";
                cmdClose.Text = "Close";
                cmdClose.DialogResult = DialogResult.Cancel;
                cmdClose.Location = new Point(343, 160);
                cmdClose.Size = new Size(85, 28);

                frm.Controls.AddRange(new Control[] { lblDescription, cmdOrder, cmdClose });
                // Enter and Esc both close the dialog, so neither key starts an order.
                frm.CancelButton = cmdClose;
                frm.AcceptButton = cmdClose;
                // Blocks until the dialog closes; the using block then disposes the form and its
                // controls.
                frm.ShowDialog(owner);
            }
        }
    }
}
