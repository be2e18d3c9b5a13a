/*
 * Keeps a process-wide reference count per subscription name in one static list. Subscribe returns
 * true only on the first interest in a name and Unsubscribe only on its last release, so callers
 * send network messages just at those two points. Names are found by a linear search using
 * ordinal, case-sensitive string equality.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Collections.ObjectModel;

namespace TALRANIA.Net.Communication
{
    public class SubscribtionSemaphore
    {
        private int _Semaphore;
        private string _Nama;


        /// <summary>
        /// A new entry starts at count 1, because only Subscribe creates entries, and it does so
        /// for the first interest.
        /// </summary>
        public SubscribtionSemaphore(string name)
        {
            _Nama = name;
            _Semaphore = 1;
        }

        /// <summary>
        /// Nama yang dilanggan.
        /// </summary>
        public string Nama
        {
            get
            {
                return _Nama;
            }
        }

        /// <summary>
        /// Jumlah yang masih berlangganan.
        /// </summary>
        public int Rank
        {
            get
            {
                return _Semaphore;
            }
        }


        /// <summary>
        /// Shared by every caller in the process. Entries are removed as soon as their count
        /// reaches zero, so no entry with count 0 stays in the list.
        /// </summary>
        private static List<SubscribtionSemaphore> Semaphores = new List<SubscribtionSemaphore>();



        /// <summary>
        /// Dapetin yg di tungguin semaphor yg mana.
        /// </summary>   
        public static Collection<SubscribtionSemaphore> AllSemaphores
        {
            get 
            {
                return new Collection<SubscribtionSemaphore>(Semaphores);
            }
        }



        /// <summary>
        /// (+) 1.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool Subscribe(string name)
        {
            // Returns true only when the name was absent. For example, calling Subscribe("X")
            // twice returns true, then false, and leaves a count of 2.
            int i = SubscribtionSemaphore.FindIndexNama(name);

            if (-1 == i)
            {
                //naruh
                Semaphores.Add(new SubscribtionSemaphore(name));
                return true;
            }
            else
            {
                Semaphores[i]._Semaphore++;
            }
            return false;
        }

        /// <summary>
        /// (-) 1.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool Unsubscribe(string name)
        {
            //antrinya ada ga.
            int i = SubscribtionSemaphore.FindIndexNama(name);

            // A name with no entry returns false and changes nothing.
            if (-1 != i)
            {
                SubscribtionSemaphore smf = Semaphores[i];
                //kurangin
                smf._Semaphore--;
                // For example, with a count of 2, the first call leaves 1 and returns false; the
                // second reaches 0, removes the entry and returns true.
                if (0 == smf._Semaphore)
                {
                    //kalo pada ilang hapus dari list.
                    Semaphores.Remove(smf);
                    return true;
                }
            }
            return false;
        }



        public static int FindIndexNama(string name)
        {
            for (int i = 0; i < Semaphores.Count; i++)
            {
                if (Semaphores[i].Nama == name)
                {
                    return i;
                }
            }
            return -1;
        }


        /// <summary>
        /// Drops all counts at once; no caller is told.
        /// </summary>
        public static void Clear()
        {
            Semaphores.Clear();
        }

        public static string GetInterestedOnList
        {
            get
            {
                string buff = "";
                for (int i = 0; i < Semaphores.Count; i++)
                {
                    SubscribtionSemaphore smf = Semaphores[i];
                    // One line per entry, with the name and count separated by a space and ending
                    // in CR LF. An empty list yields an empty string.
                    buff += smf.Nama + " " + smf.Rank.ToString(CultureInfo.InvariantCulture) + "\r\n";
                }
                return buff;
            }
        }

    }
}
