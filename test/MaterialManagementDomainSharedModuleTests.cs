/*
 * Boots an ABP application with the domain-shared module as its startup module and checks the
 * options its configuration leaves behind: the localization resource and its base type and JSON
 * path, the embedded file set, and the error-code namespace mapping.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.MaterialManagement.Localization;

namespace Zalvotia.Ics.MaterialManagement;

public class MaterialManagementDomainSharedModuleTests
{
    [Fact]
    public void Application_starts_and_configures_the_module()
    {
        using var app = AbpApplicationFactory.Create<MaterialManagementDomainSharedModule>();
        app.Initialize();

        // Modules are listed with dependencies first, so index 2 assumes exactly two modules load
        // ahead of this one; changing its dependencies shifts the index.
        Assert.Equal(typeof(MaterialManagementDomainSharedModule), app.Modules[2].Type);
        var resource = Get<AbpLocalizationOptions>(app).Resources[typeof(MaterialManagementResource)];
        Assert.Equal("zh-Hans", resource.DefaultCultureName);
        Assert.Equal([typeof(AbpValidationResource)], resource.BaseResourceTypes);
        Assert.Equal("/Localization/MaterialManagement", resource.VirtualJsonPath);
        Assert.Contains(typeof(MaterialManagementResource).Assembly, Get<AbpVirtualFileSystemOptions>(app).FileSets);
        Assert.Equal(typeof(MaterialManagementResource), Get<AbpExceptionLocalizationOptions>(app).ErrorCodeNamespaceMappings["MaterialManagement"]);
    }

    /// <summary>
    /// Reading Value runs every registered Configure delegate for T; GetRequiredService throws if
    /// IOptions&lt;T&gt; is not registered.
    /// </summary>
    private static T Get<T>(IAbpApplication app) where T : class => app.ServiceProvider.GetRequiredService<IOptions<T>>().Value;
}
