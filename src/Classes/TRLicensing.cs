/*
 * Binds the program to one computer. A licence code is DES-decrypted and checked for a trailing
 * "#VALID" marker, an issue date less than 14 days old and an embedded name that matches this PC's
 * computer name. If all three pass, only that name is re-encrypted and written to licence.txt next
 * to the executable. On later starts CheckLicenceFile only tests that the file exists, and
 * ConfirmLicence decrypts the file's first line and compares it with the computer name again.
 * encryptString and decryptString share a key built from key1 and key2, so changing either field
 * breaks every stored file and every issued code.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;

namespace TimeRecorder.Classes
{
    class TRLicensing
    {
        /// <summary>
        /// key1 and key2 are joined, and the ASCII bytes of the result serve as both the DES key
        /// and the IV. DES accepts only 8-byte keys and IVs, so the combined ASCII length must stay
        /// exactly 8 or setting Key throws.
        /// </summary>
        private static string key1 = "KEY1";
        private static string key2 = "KEY2";

        /// <summary>
        /// Windows IP Helper call used by GetMACAddress. PhyAddrLen passes in the size of the
        /// buffer.
        /// </summary>
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(Int32 DestIP, Int32 SrcIP,
        [Out] Byte[] pMacAddr, ref Int32 PhyAddrLen);

        public static bool CheckLicenceFile()
        {
            if (File.Exists(Application.StartupPath + "\\licence.txt"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns false on any exception. An empty file makes ReadLine return null, decryptString
        /// then hands null back, and the comparison fails.
        /// </summary>
        public static bool ConfirmLicence()
        {
            try
            {
                //read in licence stub from file
                StreamReader str = new StreamReader(Application.StartupPath + "\\licence.txt");
                // decryptString returns its input unchanged when decryption fails, so a line that
                // cannot be decrypted is compared as raw text.
                string licenceStub = decryptString(str.ReadLine());
                return (licenceStub == System.Windows.Forms.SystemInformation.ComputerName);                
            }
            catch 
            {
                return false;
            }
            
        }

        /// <summary>
        /// The computer name is the only value a licence is bound to. CreateLicence and
        /// ConfirmLicence both compare against it.
        /// </summary>
        public static string CreateLicenceStub()
        {
            return System.Windows.Forms.SystemInformation.ComputerName;
        }

        public static bool CreateLicence(string licenceCode)
        {
            try
            {
                //decrypt the licence code
                string licenceCodeDecrypted = decryptString(licenceCode);

                // The decrypted layout is YYYYMMDD, then the stub, then "#VALID". Text shorter
                // than 6 characters makes Substring throw, and the catch returns false. A date
                // that cannot be parsed, such as month 13, also throws and is caught.
                if (licenceCodeDecrypted.Substring(licenceCodeDecrypted.Length - 6, 6) == "#VALID")
                {
                    //assume that the licence doesnt work
                    bool valid = false;

                    //extract key information from the decrypted string
                    string year = licenceCodeDecrypted.Substring(0, 4);
                    string month = licenceCodeDecrypted.Substring(4, 2);
                    string day = licenceCodeDecrypted.Substring(6, 2);
                    // 14 is the 8 date characters plus the 6 marker characters. For example, 20
                    // decrypted characters leave a 6-character stub starting at index 8.
                    string licenceStub = licenceCodeDecrypted.Substring(8,
                                         licenceCodeDecrypted.Length - 14);

                    //get date from strings
                    DateTime test = new DateTime(Convert.ToInt32(year),
                                                 Convert.ToInt32(month),
                                                 Convert.ToInt32(day));

                    //make sure the activation code was used quickly
                    if ((DateTime.Now - test).Days < 14)
                    {
                        //check the licence is valid for this pc by compairing stubs
                        if (licenceStub == System.Windows.Forms.SystemInformation.ComputerName)
                        {
                            //licence is valid so write to file, create/override
                            StreamWriter swLicence = File.CreateText(Application.StartupPath + "\\licence.txt");
                            // Only the encrypted stub is stored, never the full code, because
                            // ConfirmLicence expects exactly this single line. CreateText
                            // overwrites any existing licence file.
                            swLicence.WriteLine(encryptString(licenceStub));
                            swLicence.Close();
                            valid = true;
                        }
                        else
                        {
                            //Licence code isnt for this pc
                            MessageBox.Show("The licence code is not intended for this PC, please contact Fabrikam Systems.", "Mivovia Time Recorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else 
                    {
                        //Licence code has expired, display message
                        MessageBox.Show("The licence code has expired, please contact Fabrikam Systems.", "Mivovia Time Recorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // valid stays false when the date or PC check fails; the user has already seen
                    // an error box. A missing marker returns false with no message.
                    return valid;
                }
                else
                {
                    return false;
                }
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// srcAddress must be an IPv4 string, or IPAddress.Parse throws. The result is six
        /// hyphen-separated hex pairs, for example 00-1A-2B-3C-4D-5E.
        /// </summary>
        public static string GetMACAddress(string srcAddress)
        {
            IPAddress ip = IPAddress.Parse(srcAddress);

            // here we are asking for 6 bytes which is the size of a mac address           
            Byte[] macAddr = new Byte[6];
            Int32 len = macAddr.Length;

            // this sends out a single ARP request and returns the response as
            // a MAC address in the form of an array of bytes
            SendARP((int)ip.Address, 0, macAddr, ref len);

            // convert the 6 byte array to a hexstring
            string mac = BitConverter.ToString(macAddr, 0, 6);
            return mac;
        }

        /// <summary>
        /// The input's UTF-16 bytes are DES-encrypted with the default CBC mode and PKCS7 padding,
        /// then returned as Base64. For example, 4 characters become 8 bytes, which pad to 16 bytes
        /// of ciphertext and give 24 Base64 characters.
        /// </summary>
        public static string encryptString(string sourceString)
        {
            var key = key1 + key2;
            string str;
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            DES.Key = System.Text.Encoding.ASCII.GetBytes(key);
            DES.IV = System.Text.Encoding.ASCII.GetBytes(key);
            ICryptoTransform DESEncrypt = DES.CreateEncryptor();
            MemoryStream ms = new MemoryStream();
            CryptoStream cryptStream = new CryptoStream(ms, DESEncrypt, CryptoStreamMode.Write);
            Byte[] bytIn = System.Text.Encoding.Unicode.GetBytes(sourceString);

            try
            {
                cryptStream.Write(bytIn, 0, bytIn.Length);
            }
            catch
            {
                // ignored
            }

            // Writes the padded final block. Without it the last 8 bytes of ciphertext would be
            // missing from ms.
            cryptStream.FlushFinalBlock();

            if (ms.Length == 0)
            {
                str = "";
            }
            else
            {
                var bytOut = ms.ToArray();
                str = Convert.ToBase64String(bytOut, 0, bytOut.Length);
            }

            try
            {
                cryptStream.Close();
            }
            catch
            {
                // ignored
            }

            return str;
        }

        /// <summary>
        /// Reverses encryptString: Base64 to bytes, DES-decrypt, then read as UTF-16. Any failure,
        /// such as null input, bad Base64 or wrong padding, returns the input unchanged, so callers
        /// depend on the later marker or name checks to reject it.
        /// </summary>
        public static string decryptString(string encryptedString)
        {
            string str;
            var key = key1 + key2;

            try
            {
                DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
                DES.Key = System.Text.Encoding.ASCII.GetBytes(key);
                DES.IV = System.Text.Encoding.ASCII.GetBytes(key);
                ICryptoTransform desDecrypt = DES.CreateDecryptor();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, desDecrypt, CryptoStreamMode.Write);
                Char[] inputAry = encryptedString.ToCharArray();
                Byte[] bytIn = Convert.FromBase64CharArray(inputAry, 0, inputAry.Length);

                try
                {
                    cs.Write(bytIn, 0, bytIn.Length);
                }
                catch
                {
                    str = encryptedString;
                }

                // Checks and strips the padding. A wrong key or damaged ciphertext usually throws
                // here, and the outer catch handles it.
                cs.FlushFinalBlock();
                var unicode = new System.Text.UnicodeEncoding();
                str = unicode.GetString(ms.ToArray());

                try
                {
                    cs.Close();
                }
                catch
                {
                    return encryptedString;

                }

                return str;
            }
            catch
            {
                return encryptedString;
            }
        }
    }
}
