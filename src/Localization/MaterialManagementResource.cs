/*
 * Empty marker type that names the "MaterialManagement" localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.MaterialManagement.Localization;

[LocalizationResourceName("MaterialManagement")]
public class MaterialManagementResource
{

}
