/*
 * Adds a validity flag and key strings to the inherited UserAllowance data; the class only holds
 * values.
 */
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    public class SaveJobResult : UserAllowance
    {
        public bool Valid { get; set; }
        public string DataKey { get; set; }
        public ExtraTypes XAction { get; set; }
        public string KeyValue { get; set; }
    }
}
