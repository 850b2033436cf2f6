/*
 * Registers the module's embedded files as the source of MaterialManagement localized texts, and
 * routes exception codes in that namespace to those texts.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.MaterialManagement.Localization;
using Volo.Abp.Domain;


namespace Zalvotia.Ics.MaterialManagement;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule)
    )]
public class MaterialManagementDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Embedding the assembly's files is what lets the virtual JSON path below resolve.
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<MaterialManagementDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // zh-Hans is the default culture, and validation messages are inherited as base texts.
            options.Resources
                .Add<MaterialManagementResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/MaterialManagement");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes prefixed with "MaterialManagement" are translated through this
            // resource.
            options.MapCodeNamespace("MaterialManagement",typeof(MaterialManagementResource));
        });
    }
}
