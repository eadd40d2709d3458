// Stand-in for the fax part of the native CTI ActiveX control (_DMVBCTI's FAX_* members): each
// call is one action block to the fax server at FAX_HostName:FAX_Port (see CtiControl.Exchange),
// carrying the user and password FAX_Login accepted. Like the control, the calls that return an
// int give 0 on success; the list calls give the server's records, one a line, fields split by '|'.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Stubs
{
    public partial class CtiControl
    {
        string faxUser, faxPass;

        public string FAX_HostName { get; set; }
        public int FAX_Port { get; set; }
        public int FAX_TimeOut { get; set; }
        public string FAX_DebugFile { get; set; }
        public int FAX_DebugLevel { get; set; }

        public int FAX_Init()
        {
            FAX_Free();
            return 0;
        }

        public void FAX_Free()
        {
            faxUser = null;
            faxPass = null;
        }

        public int FAX_Login(string mvb_user, string mvb_pass)
        {
            FAX_Free();
            if (Fax("Login", mvb_user, mvb_pass) == null) return 1;
            faxUser = mvb_user;
            faxPass = mvb_pass;
            return 0;
        }

        public int FAX_Send(string faxnumbers, string faxfilename, int delayhours)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(faxfilename);
            }
            catch (Exception)
            {
                return 1;
            }
            return Fax("Send", faxUser, faxPass, "Number", faxnumbers, "FileName", faxfilename, "Delay", delayhours,
                "Data", Convert.ToBase64String(data)) != null ? 0 : 1;
        }

        public string FAX_RecivedList()
        {
            return FaxRecords("RecivedList");
        }

        public string FAX_DoneList()
        {
            return FaxRecords("DoneList");
        }

        /// <summary>Copies the server's file remotefile to localfile: 0 when done.</summary>
        public int FAX_GetFile(string remotefile, string localfile)
        {
            string res = Fax("GetFile", faxUser, faxPass, "FileName", remotefile);
            if (res == null) return 1;
            try
            {
                File.WriteAllBytes(localfile, Convert.FromBase64String(CTI_GetResResult(res, "Data")));
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        public int FAX_DeleteFile(string remotefile)
        {
            return Fax("DeleteFile", faxUser, faxPass, "FileName", remotefile) != null ? 0 : 1;
        }

        // The "Record:" lines of a list, joined by '\n'; "" when the server refuses.
        string FaxRecords(string action)
        {
            string res = Fax(action, faxUser, faxPass);
            List<string> records = new List<string>();
            if (res != null)
            {
                foreach (string l in res.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (l.StartsWith("Record:")) records.Add(l.Substring(7).Trim());
                }
            }
            return string.Join("\n", records.ToArray());
        }

        // One action with the credentials; the response block on success, else null.
        string Fax(string action, string user, string pass, params object[] kv)
        {
            List<object> keys = new List<object> { "Username", user, "Secret", pass };
            keys.AddRange(kv);
            string res = Exchange(FAX_HostName, FAX_Port, action, keys.ToArray());
            if (!string.IsNullOrEmpty(FAX_DebugFile) && FAX_DebugLevel > 0)
                Append(FAX_DebugFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}", DateTime.Now, action, CTI_GetResResult(res, "Response")));
            return CTI_GetResSuccess(res) == 1 ? res : null;
        }
    }
}
