/*
 * Keeps login details and settings in small text files in the working directory. userinfo.dat
 * holds one comma-separated line with the remember flag, the user name and a DPAPI-protected
 * password. version.ini, netType.ini and vol.ini hold the version letter, the network type and the
 * terminal number. The Get methods read a file into the matching public field. The Save methods
 * truncate a file and write a field or parameter back in the layout the readers expect. Callers
 * set fields before saving and read fields after loading.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;


namespace Model
{
 
    public class LogInfo
    {
      
        /// <summary>
        /// Holds the plain-text password; SaveUserInfo encrypts it, and GetUserInfo fills it only
        /// when the stored flag is "1" and decryption succeeds.
        /// </summary>
        public string pwd = "";

        /// <summary>
        /// A value of "1" means saved credentials are restored on load; it is written as the first
        /// field of userinfo.dat.
        /// </summary>
        public string remember = "0";
  
        public string username = "";

        /// <summary>
        /// Holds the text after "NAME=" in version.ini, and falls back to "A" when that file is
        /// absent.
        /// </summary>
        public string vol = "A";//所属版本

        public int netType = 0;//网络类型
        public string pwdMD5 = string.Empty;

        public string volnumber = "";//终端号
    

      
        /// <summary>
        /// Parses the first line of userinfo.dat, so "1,user1,&lt;base64&gt;" gives remember "1",
        /// username "user1" and the decrypted password.
        /// </summary>
        public void GetUserInfo()
        {
            FileStream file_stream = File.Open("userinfo.dat", FileMode.OpenOrCreate);
            StreamReader stream_reader = new StreamReader(file_stream);
            
            string userInfo_info_string = stream_reader.ReadLine();

            //判断是否存在文件，如果不存在则重新创建
            if (string.IsNullOrEmpty(userInfo_info_string))
            {           
                // The default record splits into "0", "" and "", three fields, so remember becomes
                // "0" and no credentials are restored.
                userInfo_info_string = "0,,";
                byte[] data = Encoding.Default.GetBytes(userInfo_info_string);
                file_stream.Write(data, 0, data.Length);
            }

            string[] userInfo = userInfo_info_string.Split(new Char[] { ',' });

            stream_reader.Close();
            file_stream.Close();
            //如果保存了密码则显示
            if (userInfo.Length == 3)
            {
                if (userInfo[0] == "1")
                {
                    username = userInfo[1].Trim();
                    //密码以当前 Windows 用户的 DPAPI 加密保存；旧版明文或别的用户的密码不恢复
                    try { this.pwd = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(userInfo[2].Trim()), null, DataProtectionScope.CurrentUser)); }
                    catch (FormatException) { }
                    catch (CryptographicException) { }
                }
                // Runs for every three-field record, so remember follows the file even when the
                // flag is "0".
                remember = userInfo[0];
            }

        }


        /// <summary>
        /// Uses the same parse as GetVol, but also returns vol.
        /// </summary>
        public string GetVol_Old()
        {

            if (!File.Exists("version.ini"))
            {

                vol = "A";
                return vol;
            }
            FileStream fileStream = File.Open("version.ini", FileMode.OpenOrCreate);
            StreamReader streamReader = new StreamReader(fileStream);
            string line = streamReader.ReadLine();
            // Only a first line of exactly "[VERSION]" is accepted; from the second line the text
            // after "=" becomes vol, so "NAME=B" gives "B".
            if (line == "[VERSION]")
            {
                string line2 = streamReader.ReadLine();
                string[] array = line2.Split(new char[]
		{
			'='
		});
                vol = array[1];
            }
            streamReader.Close();
            fileStream.Close();
            return vol;
        }

        public void GetVol()
        {


            if (!File.Exists("version.ini"))
            {
                vol = "A";
                return;
            }
            using (StreamReader streamReader = new StreamReader("version.ini"))
            {

                string strinfo = streamReader.ReadLine();

                if (strinfo == "[VERSION]")
                {
                    string line2 = streamReader.ReadLine();
                    string[] array = line2.Split(new char[]{ '=' });
                    vol = array[1];
                }

            }

        }

        /// <summary>
        /// Writes the current vol in the two-line layout that GetVol reads back.
        /// </summary>
        public bool SaveVol()
        {
            FileStream fileStream = File.Open("version.ini", FileMode.OpenOrCreate);
            // Truncates the file so a shorter new content leaves none of the previous bytes
            // behind.
            fileStream.SetLength(0L);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            streamWriter.WriteLine("[VERSION]");
            streamWriter.WriteLine("NAME=" + vol);
            streamWriter.Close();
            fileStream.Close();
            return true;
        }

        /// <summary>
        /// 保存版本信息
        /// </summary>
        /// <param name="usertype">账户类型</param>
        public bool SaveVol(int usertype)
        {
            FileStream fileStream = File.Open("version.ini", FileMode.OpenOrCreate);
            fileStream.SetLength(0L);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            streamWriter.WriteLine("[VERSION]");
            // Account type 10000 maps to version B, and any other value maps to A.
            if (usertype == 10000)
                streamWriter.WriteLine("NAME=B");
            else
                streamWriter.WriteLine("NAME=A");
            streamWriter.Close();
            fileStream.Close();
            return true;
        }

        /// <summary>
        /// Writes the header line and then the number on the next line, which is the layout
        /// GetNetType parses.
        /// </summary>
        public bool SaveNetType(int NetType)
        {
            FileStream fileStream = File.Open("netType.ini", FileMode.OpenOrCreate);
            fileStream.SetLength(0L);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            streamWriter.WriteLine("[NetType]");
            streamWriter.WriteLine(NetType);
            streamWriter.Close();
            fileStream.Close();
            return true;
        }

       

        public void GetNetType()
        {

            if (!File.Exists("netType.ini"))
            {
                netType = 0;
            }
            else
            {

                using (StreamReader streamReader = new StreamReader("netType.ini"))
                {

                    string strinfo = streamReader.ReadLine();

                    // Without this header netType keeps its current value, and a non-numeric
                    // second line makes int.Parse throw.
                    if (strinfo == "[NetType]")
                    {
                        string line2 = streamReader.ReadLine();
                        if (!string.IsNullOrEmpty(line2) && line2.Length > 0)
                            netType = int.Parse(line2);

                    }

                }
            }
        }

        /// <summary>
        /// 获取终端号
        /// </summary>
        /// <returns></returns>
        public string GetVolNumber()
        {
            // OpenOrCreate creates an empty vol.ini when the file is missing, and ReadLine then
            // returns null, so volnumber becomes null.
            FileStream fileStream = File.Open("vol.ini", FileMode.OpenOrCreate);
            StreamReader streamReader = new StreamReader(fileStream);
            volnumber = streamReader.ReadLine();
            streamReader.Close();
            fileStream.Close();
            return volnumber;
        }

        /// <summary>
        /// Writes a single "remember,username,base64" line; the password is always stored,
        /// protected for the current Windows user, so only that user can decrypt it in GetUserInfo.
        /// </summary>
        public void SaveUserInfo()
        {
            FileStream file_stream = File.Open("userinfo.dat", FileMode.OpenOrCreate);
            //保存初始化
            file_stream.SetLength(0);
            StreamWriter stream_writer = new StreamWriter(file_stream);
            string userInfo_info_string = remember + "," + username + ',' + Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(pwd), null, DataProtectionScope.CurrentUser));
            stream_writer.WriteLine(userInfo_info_string);
            stream_writer.Close();
            file_stream.Close();           
        }
    }

    public class info
    {
        public List<days> Hq = new List<days>();
        public KDJ Zb = new KDJ();
    }
}
