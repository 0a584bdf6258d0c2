// Stand-in for Unity: ints kept by key in a file (a "key value" pair a line), so that the next start resumes where it was.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string file;
        static Dictionary<string, int> values = new Dictionary<string, int>();

        // For the host: the file that is kept; setting it reads what it holds.
        public static string path
        {
            get { return file; }
            set
            {
                file = value;
                values.Clear();
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        string[] pair = line.Split(' ');
                        values[pair[0]] = int.Parse(pair[1]);
                    }
                }
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            int old;
            if (values.TryGetValue(key, out old) && old == value)
            {
                return;
            }
            values[key] = value;
            File.WriteAllLines(file, values.Select(pair => pair.Key + " " + pair.Value));
        }
    }
}
