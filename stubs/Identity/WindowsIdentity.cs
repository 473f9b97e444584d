// Stand-in for System.Security.Principal.WindowsIdentity (Windows user and group token) on Mono,
// where WindowsIdentity.Groups throws NotImplementedException (and the enumerator of
// IdentityReferenceCollection too). Compiled into ProduktManager.exe only when the build does
// not run on Windows. The Windows groups are the user's Unix groups: the primary group from
// /etc/passwd and every group in /etc/group that lists the user.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Security.Principal
{
    public class WindowsIdentity
    {
        private readonly string _name;

        private WindowsIdentity(string name)
        {
            _name = name;
        }

        public static WindowsIdentity GetCurrent()
        {
            return new WindowsIdentity(Environment.UserName);
        }

        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Die Unix-Gruppen des Benutzers als NTAccount (ohne Domäne); Translate(typeof(NTAccount))
        /// gibt jede unverändert zurück.
        /// </summary>
        public IdentityReference[] Groups
        {
            get
            {
                string primaryGid = null;
                foreach (string line in ReadLines("/etc/passwd"))
                {
                    string[] f = line.Split(':');
                    if (f.Length > 3 && f[0] == _name)
                    {
                        primaryGid = f[3];
                        break;
                    }
                }

                var groups = new List<IdentityReference>();
                foreach (string line in ReadLines("/etc/group"))
                {
                    string[] f = line.Split(':');
                    if (f.Length < 4)
                    {
                        continue;
                    }
                    if (f[2] == primaryGid || Array.IndexOf(f[3].Split(','), _name) >= 0)
                    {
                        groups.Add(new NTAccount(f[0]));
                    }
                }
                return groups.ToArray();
            }
        }

        private static string[] ReadLines(string file)
        {
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }
    }
}
