/*
 * Plain settings record for one process: its name, an ignore switch and an integer of flags.
 */
using System;

namespace BrareTra.RALNOTEC.ClientServices
{
    [Serializable]
    public class Application
    {
        public string ProcessName { get; set; }
        public bool Ignore { get; set; }
        public int BehaviorFlags { get; set; }
    }
}
