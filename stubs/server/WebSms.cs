// Stand-in for the platform's SMS gateway behind its web services: it keeps the sent messages
// (processed 0 new, then 2 sent once the gateway has had a second for them) and the received ones.
using System;
using System.Collections.Generic;

namespace Standin
{
    public partial class Server
    {
        readonly List<Sms> smsSent = new List<Sms>();
        readonly List<Sms> smsReceived = new List<Sms>();
        int smsSeq;

        class Sms
        {
            public int Id, Processed;
            public string AppUser, Number, Msg;
            public DateTime Time, Sent;
        }

        /// <summary>A message from outside arrives for app_user (an agent number); returns its id.</summary>
        public int ReceiveSms(string number, string content, string appUser)
        {
            lock (Sync)
            {
                Sms m = new Sms { Id = ++smsSeq, AppUser = appUser, Number = number, Msg = content, Time = DateTime.Now };
                smsReceived.Add(m);
                return m.Id;
            }
        }

        // Called under Sync: queues one message a number; returns the ids.
        List<int> SendSms(string numbers, string content, string appUser)
        {
            List<int> ids = new List<int>();
            foreach (string n in numbers.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Sms m = new Sms { Id = ++smsSeq, AppUser = appUser, Number = n, Msg = content, Time = DateTime.Now };
                smsSent.Add(m);
                ids.Add(m.Id);
            }
            return ids;
        }

        // Called under Sync: the gateway sends every message queued a second or more ago.
        void SmsDeliver()
        {
            foreach (Sms m in smsSent)
            {
                if (m.Processed == 0 && DateTime.Now >= m.Time.AddSeconds(1))
                {
                    m.Processed = 2;
                    m.Sent = DateTime.Now;
                }
            }
        }
    }
}
