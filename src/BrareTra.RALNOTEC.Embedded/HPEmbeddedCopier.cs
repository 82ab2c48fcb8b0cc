/*
 * A serializable HP embedded copier that reports true for CanRemoteRegister and AutoSerialNumber.
 */
using System;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable()]
    public class HPEmbeddedCopier : EmbeddedCopier
    {
        public HPEmbeddedCopier() { }

        public override bool CanRemoteRegister { get => true; }
        public override bool AutoSerialNumber { get => true; }
    }
}
