/*
 * A serializable Kyocera embedded copier that keeps every EmbeddedCopier default.
 */
using System;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable()]
    public class KyoceraEmbeddedCopier : EmbeddedCopier
    {
        public KyoceraEmbeddedCopier() { }
    }
}
