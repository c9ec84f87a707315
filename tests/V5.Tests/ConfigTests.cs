/*
 * Tests DataBaseConn's connection-string look-ups and server address against a Config.Xml
 * rewritten child by child. The constructor keeps the file's text and Dispose writes it back.
 * xUnit makes a new instance for each test and runs the tests of one class one after another, so
 * each test starts from the original file and none sees another test's edits.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using RemotableObjects;
using V5.API;
using Xunit;

namespace V5.Tests
{
    /// <summary>
    /// The calls that read Config.Xml, each with the file rewritten; it is put back after each test.
    /// </summary>
    public class ConfigTests : IDisposable
    {
        const string Unreachable = "服务器(主机)无法连接-[Err:GetConnectionString]";
        readonly string path = Path.Combine(Application.StartupPath, "Config.Xml");
        readonly string original;
        readonly DataBaseConn con = new DataBaseConn();

        public ConfigTests()
        {
            original = File.ReadAllText(path);
        }

        public void Dispose()
        {
            File.WriteAllText(path, original);
        }

        /// <summary>
        /// Sets Config.Xml's child at position to text; returns the text it had.
        /// </summary>
        string Set(int position, string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            // ChildNodes also counts comment nodes, so a comment added to Config.Xml shifts every
            // position these tests use.
            XmlNode child = doc.DocumentElement.ChildNodes[position];
            string old = child.InnerText;
            child.InnerText = text;
            doc.Save(path);
            return old;
        }

        [Fact]
        public void LocalModeGivesChild14AndDecryptsASlashedPassword()
        {
            // Blanking the child and writing the returned text straight back reads the child's
            // current value without changing the file.
            string local = Set(14, "");
            Set(14, local);
            Assert.Equal(local, con.GetConnectionString());
            Assert.Equal(local, con.GetConnectionStringRPT());

            // The same 8 bytes serve as both key and IV, and the provider's default CBC mode and
            // PKCS7 padding match what DESDecrypt uses.
            byte[] key = Encoding.UTF8.GetBytes("<DES_KEY");
            byte[] password = Encoding.UTF8.GetBytes("v5pass");
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                Set(14, "//" + Convert.ToBase64String(des.CreateEncryptor(key, key).TransformFinalBlock(password, 0, password.Length)));
            }
            Assert.Equal("Password=v5pass;Persist Security Info=True;User ID=dbuser", con.GetConnectionString());
        }

        [Fact]
        public void CheckConnectionIsFalseWithAWrongPasswordOrWhenTheLookUpFails()
        {
            // The inner call returns the current text and the outer call writes it back with the
            // password swapped; this relies on the child holding Password=v5pass.
            Set(14, Set(14, "").Replace("Password=v5pass", "Password=wrong"));
            Assert.False(con.CheckConnection());
            // No server is running, so in remote mode the look-up fails, and CheckConnection must
            // report false rather than throw.
            Set(13, "TCP");
            Assert.False(con.CheckConnection());
        }

        [Fact]
        public void RemoteModeAsksTheServerAndGivesTheErrorTextWhenItIsDown()
        {
            Set(13, "TCP");
            Assert.Equal(Unreachable, con.GetConnectionString());

            string server = typeof(MyRemotableObject).Assembly.Location;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + server + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                try
                {
                    // The server prints its line only after registering its channels, so waiting
                    // for that line ensures it is listening before the first call.
                    process.StandardOutput.ReadLine();
                    string served = ConfigurationManager.OpenExeConfiguration(server).ConnectionStrings.ConnectionStrings["V5"].ConnectionString;
                    Assert.Equal(served, con.GetConnectionString());
                    Assert.Equal(served, con.GetConnectionStringRPT());
                    Set(8, "1");
                    Assert.Equal(served, con.GetConnectionString());
                    Assert.Equal(served, con.GetConnectionStringRPT());
                }
                finally
                {
                    // Killing the server in finally stops it from outliving a failed assertion and
                    // keeping its ports bound.
                    process.Kill();
                }
            }
        }

        [Fact]
        public void GetIPGivesTheUrlOfChild5ForChild8()
        {
            Set(5, "dbhost");
            Assert.Equal("tcp://dbhost:8080/RemoteSystem.rem", con.GetIP());
            Set(8, "1");
            Assert.Equal("udp://dbhost:10001/RemoteSystem.rem", con.GetIP());
        }
    }
}
