/*
 * Declares the Lexmark embedded profile, which adds nothing to EmbeddedProfile.
 */
using BrareTra.RALNOTEC.Models;
using System.Xml.Serialization;
using Microsoft.Win32;


namespace BrareTra.RALNOTEC.Embedded
{
    public class LexmarkEmbeddedProfile : EmbeddedProfile
    {
    }
}
