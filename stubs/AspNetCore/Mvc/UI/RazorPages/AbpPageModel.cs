// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    protected Type LocalizationResourceType { get; set; }

    protected Type ObjectMapperContext { get; set; }

    /// <summary>
    /// ObjectMapperContext is ignored here; ABP uses it to choose the mapper.
    /// </summary>
    protected IObjectMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IObjectMapper>();

    protected NoContentResult NoContent() => new();
}
