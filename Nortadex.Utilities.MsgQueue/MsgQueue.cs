/*
 * A lock-guarded first-in first-out store of text messages; Add stamps each with the local time,
 * AddNoTod stores it unchanged, and Get returns the oldest or null.
 */
using System;
using System.Collections.Generic;

namespace Nortadex.Utilities.MsgQueue
{
    public class MsgQueue
    {
        private Queue<string> msgQueue = new Queue<string>(); 

        public void Add(String msg)
        {
            lock (this)
            {
                // The stored text is the date and time in the current culture's format, a space, a
                // tab, then the message.
                msgQueue.Enqueue(DateTime.Now.ToString() + " \t" + msg);
            }
        }

        public void AddNoTod(String msg)
        {
            lock (this)
            {
                msgQueue.Enqueue(msg);
            }
        }

        public String Get()
        {
            String s = null;
            lock (this)
            {
                // Checked under the same lock so no other thread can empty the queue before
                // Dequeue, which throws when the queue is empty.
                if (Available == true)
                {
                    s = msgQueue.Dequeue();
                }
            }

            return s;
        }

        public Boolean Available
        {
            get { return msgQueue.Count > 0; }
        }

    }
}
