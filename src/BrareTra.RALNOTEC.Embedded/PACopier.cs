using System;
using System.Collections.Generic;
using System.Linq;

using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Manufacturers of the copier types and the embedded copier class of each embedded type.
    /// </summary>
    public static class PACopier
    {
        private static readonly Dictionary<PACopierType, string> Manufacturers = new Dictionary<PACopierType, string>
        {
            { PACopierType.CopyAudit, "BrareTra" },
            { PACopierType.CopyAuditTouch, "BrareTra" },
            { PACopierType.RicohEmbedded, "Ricoh" },
            { PACopierType.SharpEmbedded, "Sharp" },
            { PACopierType.KyoceraEmbedded, "Kyocera" },
            { PACopierType.LexmarkEmbedded, "Lexmark" },
            { PACopierType.ObrefenEmbedded, "Obrefen" },
            { PACopierType.HPEmbedded, "HP" },
            { PACopierType.KonicaEmbedded, "Konica Minolta" },
        };

        private static readonly Dictionary<PACopierType, Type> EmbeddedCopiers = new Dictionary<PACopierType, Type>
        {
            { PACopierType.KyoceraEmbedded, typeof(KyoceraEmbeddedCopier) },
            { PACopierType.LexmarkEmbedded, typeof(LexmarkEmbeddedCopier) },
            { PACopierType.ObrefenEmbedded, typeof(ObrefenEmbeddedCopier) },
            { PACopierType.HPEmbedded, typeof(HPEmbeddedCopier) },
        };

        /// <summary>
        /// Gets the manufacturer of a copier type.
        /// </summary>
        public static string ManufacturerString(this PACopierType copierType)
        {
            return Manufacturers.TryGetValue(copierType, out var manufacturer) ? manufacturer : string.Empty;
        }

        /// <summary>
        /// Gets the manufacturers of the known copier types.
        /// </summary>
        public static List<string> ListOfManufacturers()
        {
            return Manufacturers.Values.Distinct().ToList();
        }

        /// <summary>
        /// Gets the copier types of a manufacturer.
        /// </summary>
        /// <param name="manufacturer">The manufacturer.</param>
        /// <param name="embeddedOnly">Whether to list only the types that have an embedded copier.</param>
        public static List<PACopierType> ListOfTypes(string manufacturer, bool embeddedOnly)
        {
            return Manufacturers.Where(m => m.Value == manufacturer && (!embeddedOnly || EmbeddedCopiers.ContainsKey(m.Key))).Select(m => m.Key).ToList();
        }

        /// <summary>
        /// Creates the embedded copier of a copier type.
        /// </summary>
        /// <returns>A new embedded copier, or null when the type has no embedded copier.</returns>
        public static EmbeddedCopier GetStaticEmbeddedInstance(PACopierType copierType)
        {
            return EmbeddedCopiers.TryGetValue(copierType, out var copierClass) ? (EmbeddedCopier)Activator.CreateInstance(copierClass) : null;
        }

        /// <summary>
        /// Gets the copier type of an embedded copier.
        /// </summary>
        public static PACopierType GetCopierType(EmbeddedCopier copier)
        {
            return EmbeddedCopiers.FirstOrDefault(c => c.Value == copier.GetType()).Key;
        }

        /// <summary>
        /// Gets the default description of a copier type.
        /// </summary>
        public static string GetDefaultCopierSummaryText(PACopierType copierType)
        {
            return copierType.ManufacturerString() + " embedded copier";
        }
    }
}
