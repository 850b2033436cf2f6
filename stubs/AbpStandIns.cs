// Plain stand-in for the ABP packages that NuGet does not serve here.
using System;
using System.Collections.Generic;
using System.Reflection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public record LocalizationResource(string DefaultCultureName)
    {
        public List<Type> BaseResourceTypes { get; } = [];
        public string VirtualJsonPath { get; set; }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPath = virtualPath;
            return this;
        }
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// Adding a resource type that is already present silently replaces it in this stub, while
        /// ABP's dictionary throws.
        /// </summary>
        public LocalizationResource Add<TResource>(string defaultCultureName) => this[typeof(TResource)] = new(defaultCultureName);
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = [];
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];

        public void MapCodeNamespace(string errorCodeNamespace, Type type) => ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class VirtualFileSetList : List<Assembly>
    {
        public void AddEmbedded<T>() => Add(typeof(T).Assembly);
    }

    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = [];
    }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule;
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource;
}

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : AbpModule;
}
