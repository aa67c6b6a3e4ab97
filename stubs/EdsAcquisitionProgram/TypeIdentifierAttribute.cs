// Part of the stand-in for the EDS acquisition program's COM server ExternalControlLib (see EdsProgram).
using System;

namespace ExternalControlLib
{
    /// <summary>
    /// The type library's declarations that this assembly builds from 039 carry the TypeIdentifier marks of
    /// types embedded into a client; a compiler hides types so marked in a referenced assembly. Here they are
    /// the library's own types, so inside this namespace the mark names this attribute, which marks nothing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Delegate)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute()
        {
        }

        public TypeIdentifierAttribute(string scope, string identifier)
        {
        }
    }
}
