// Stand-in for ABP: no registry here serves Volo.Abp.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddOptions<AbpAutoMapperOptions>().Validate(options => options.Mapper != null).ValidateOnStart();
        context.Services.AddSingleton(provider => provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Mapper);
    }
}
