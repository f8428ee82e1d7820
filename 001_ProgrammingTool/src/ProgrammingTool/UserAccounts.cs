/*
 * Keeps a list of user accounts, each holding a name, a password and a permission level, and
 * stores that list in users.bin beside the executable, encrypted with Triple-DES using the key and
 * IV fields. The constructor calls Load, which decrypts the file as fixed 150-byte records and
 * splits each record on commas. If the file does not exist, Load creates an admin account and
 * calls Save straight away. Save rewrites the whole file from the list, so additions and removals
 * reach disk only after Save is called. GetPermissionLevel uses the name indexer to check a name
 * and password pair.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ProgrammingTool
{
    public class UserAccount
    {
        private string m_Name;
        private string m_Password;
        private PermissionLevel m_PermissionLevel;

        public UserAccount()
        {
        }

        public UserAccount(string a_Name, string a_Password, PermissionLevel a_PermissionLevel)
        {
            this.Name = a_Name;
            this.Password = a_Password;
            this.PermissionLevel = a_PermissionLevel;
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        public PermissionLevel PermissionLevel
        {
            get { return m_PermissionLevel; }
            set { m_PermissionLevel = value; }
        }

        /// <summary>
        /// Puts the level's enum name first, then the account name, for example "Administrator
        /// admin"; format "G" gives the number instead when the value is not a defined member.
        /// </summary>
        public string ToString()
        {
            return (PermissionLevel.ToString("G") + " " + Name);
        }
    }

    public class UserAccounts
    {
        /// <summary>
        /// Load fills this list, and every count, lookup, removal and Save works over it.
        /// </summary>
        private List<UserAccount> m_Accounts;

        // Tripple-DES encryption key
        private byte[] tdesKey =
			        { 
						1, 2, 3, 4, 5, 6, 7, 8,
					    9, 10, 11, 12, 13, 14, 15, 16,
						17, 18, 19, 20, 21, 22, 23, 24
					};

        // Tripple-DES initialization vector
        private byte[] tdesIV =
			        { 
						1, 2, 3, 4, 5, 6, 7, 8
					};

        /// <summary>
        /// A new instance reflects the file on disk, and creating the first instance where no file
        /// exists writes one.
        /// </summary>
        public UserAccounts()
        {
            Load();
        }

        public int Count
        {
            get { return m_Accounts.Count; }
        }

        public UserAccount this[int UserIndex]
        {
            get { return m_Accounts[UserIndex]; }
        }

        /// <summary>
        /// Names are compared case-insensitively by lowering both sides. The loop keeps going after
        /// a match, so with duplicate names the last one in list order is returned; null when
        /// nothing matches.
        /// </summary>
        public UserAccount this[string UserName]
        {
            get
            {
                UserAccount Result = null;
                for (int i = 0; i < m_Accounts.Count; i++)
                {
                    if (UserName.ToLower() == m_Accounts[i].Name.ToLower())
                    {
                        Result = m_Accounts[i];
                    }
                }

                return Result;
            }
        }

        /// <summary>
        /// Case-insensitive like the name indexer, so "Admin" and "admin" both count toward
        /// "ADMIN".
        /// </summary>
        public int getUsersNamesCount(string a_Name)
        {
            int Result = 0;
            foreach (UserAccount ua in m_Accounts)
            {
                if (a_Name.ToLower().Equals(ua.Name.ToLower()))
                {
                    ++Result;
                }
            }

            return Result;
        }

        /// <summary>
        /// Counts only accounts whose level equals the given value exactly.
        /// </summary>
        public int getUsersCount(PermissionLevel a_Permission)
        {
            int Result = 0;
            foreach (UserAccount ua in m_Accounts)
            {
                if (ua.PermissionLevel == a_Permission)
                {
                    ++Result;
                }
            }

            return Result;
        }


        /// <summary>
        /// Duplicates are not checked here, and nothing reaches disk until Save runs.
        /// </summary>
        public void AddUserAccount(UserAccount Account)
        {
            m_Accounts.Add(Account);
        }

        public void RemoveUserAccount(UserAccount Account)
        {
            m_Accounts.Remove(Account);
        }

        public void RemoveUserAccount(int Index)
        {
            m_Accounts.RemoveAt(Index);
        }

        public void Load()
        {
            // Save builds the same path, so both methods read and write the same file.
            string Path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\users.bin";
            m_Accounts = new List<UserAccount>();

            if (File.Exists(Path) == true)
            {
                FileStream fileStream = File.Open(Path, FileMode.Open);

                TripleDESCryptoServiceProvider TripleDES = new TripleDESCryptoServiceProvider();
                CryptoStream decryptionStreamBackingStore = new CryptoStream(fileStream, TripleDES.CreateDecryptor(tdesKey, tdesIV), CryptoStreamMode.Read);
                try
                {
                    while (true)
                    {
                        // A record written by Save holds three fields, each followed by a comma,
                        // then space padding. It therefore splits into four parts, and the fourth
                        // part is the padding.
                        byte[] buffer = new byte[150];
                        decryptionStreamBackingStore.Read(buffer, 0, buffer.Length);
                        string temp = Encoding.UTF8.GetString(buffer);
                        string[] data = temp.Split(',');

                        // At the end of the stream the buffer stays all zero bytes, which decode
                        // to a text with no comma, giving one part and ending the loop.
                        if (4 != data.Length)
                        {
                            break;
                        }

                        try
                        {
                            // create a new instance of UserAccount class
                            UserAccount userToBeAdded = new UserAccount();
                            userToBeAdded.Name = data[0];
                            userToBeAdded.Password = data[1];
                            // If int.Parse fails, the inner catch skips only this record and
                            // loading goes on.
                            userToBeAdded.PermissionLevel = (PermissionLevel)int.Parse(data[2]);
                            AddUserAccount(userToBeAdded);
                        }
                        catch
                        {
                            // file format fail or null termination, do nothing
                        }
                    }
                }
                catch
                {
                }


                // The crypto stream is closed before the file stream it reads from.
                decryptionStreamBackingStore.Close();
                fileStream.Close();

            }
            // there is no file -> create default user
            else
            {
                UserAccount admin = new UserAccount();

                admin.Name = "admin";
                admin.Password = "admin";
                admin.PermissionLevel = PermissionLevel.Administrator;

                AddUserAccount(admin);
                // The default admin is saved at once, so the next Load finds the file.
                Save();
            }
        }

        public void Save()
        {
            string Path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\users.bin";

            // FileMode.Create truncates an existing file, so afterwards the file holds exactly the
            // current list.
            FileStream fileStream = File.Open(Path, FileMode.Create);

            TripleDESCryptoServiceProvider TripleDES = new TripleDESCryptoServiceProvider();
            CryptoStream encryptionStreamBackingStore = new CryptoStream(fileStream, TripleDES.CreateEncryptor(tdesKey, tdesIV), CryptoStreamMode.Write);

            foreach (UserAccount ua in m_Accounts)
            {
                try
                {
                    string temp = ua.Name + ","
                                    + ua.Password + ","
                                    + ((int)ua.PermissionLevel).ToString() + ",";

                    // always write 150 bytes per account (a character may take more than one byte)
                    temp = temp.PadRight(150 - Encoding.UTF8.GetByteCount(temp) + temp.Length);

                    // For a 14-character ASCII record the byte count equals the length, so
                    // PadRight(150) adds 136 spaces. Each two-byte UTF-8 character lowers the
                    // padded width by one, so the bytes still total 150.
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(temp);
                    encryptionStreamBackingStore.Write(data, 0, data.Length);
                }
                catch
                {
                }
            }

            // Closing the crypto stream writes its final padded block, and this must happen before
            // fileStream closes.
            encryptionStreamBackingStore.Flush();
            encryptionStreamBackingStore.Close();
            fileStream.Close();
        }

        public bool GetPermissionLevel(string UserName, string Password, ref PermissionLevel Permission)
        {
            bool Result = false;
            // Set to None before the check, so on failure the caller never keeps an earlier value.
            // The name match ignores case, but the password must match exactly.
            Permission = PermissionLevel.None;
            UserAccount User = this[UserName];
            if ((User != null) && (Password == User.Password))
            {
                Permission = User.PermissionLevel;
                Result = true;
            }

            return (Result);
        }
    }
}
