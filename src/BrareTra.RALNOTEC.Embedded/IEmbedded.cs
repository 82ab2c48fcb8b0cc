/*
 * Declares an embedded integration with a read-only id and configuration, a settable name, and
 * model validation.
 */
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.Embedded
{
    public interface IEmbedded : IModelValidate
    {
        int EmbeddedId { get; }

        string Name { get; set; }

        EmbeddedConfiguration Configuration { get; }

    }
}
