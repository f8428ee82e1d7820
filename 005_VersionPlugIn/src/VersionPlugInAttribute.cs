/*
 * Data-free marker attribute, allowed once per class and inherited by derived classes, so its
 * presence alone identifies a plug-in class.
 */
using System;

namespace VersionPlugIn
{
    /// <summary>
    /// Define an attribute for plug-ins so they can be
    /// easily recognized by .NET reflection
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class VersionPlugInAttribute : Attribute
    {
        public VersionPlugInAttribute()
        { }
    }
}
