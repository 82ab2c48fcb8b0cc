/*
 * Declares the serializable Lexmark embedded copier, which adds no members to EmbeddedCopier.
 */
using System;
using System.ServiceProcess;
using BrareTra.RALNOTEC.Models;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.Embedded
{
    [Serializable()]
    public class LexmarkEmbeddedCopier : EmbeddedCopier
    {
    }
}
