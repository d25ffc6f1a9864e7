// Stand-in for RIA Services' server side (System.ServiceModel.DomainServices.Server and .Hosting),
// which no package registry serves: only the members that the School service uses.
using System;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Base of a domain service; the host stand-in (stubs/Host) calls its query methods.</summary>
    public abstract class DomainService
    {
    }

    /// <summary>Marks an association whose entities travel with the entity that holds it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public sealed class IncludeAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>Marks a domain service that the host serves to clients.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
