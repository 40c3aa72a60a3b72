// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using AutoMapper.Internal;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperOptions
{
    private readonly List<(Type Profile, bool Validate)> _profiles = new();
    private IMapper _mapper;

    internal IMapper Mapper => _mapper ??= CreateMapper();

    public void AddMaps<TModule>(bool validate = false) => _profiles.AddRange(typeof(TModule).Assembly.GetTypes()
        .Where(type => type.IsSubclassOf(typeof(Profile))).Select(type => (type, validate)));

    private IMapper CreateMapper()
    {
        var configuration = new MapperConfiguration(expression => _profiles.ForEach(x => expression.AddProfile(x.Profile)));
        _profiles.Where(x => x.Validate).ToList().ForEach(x => configuration.Internal().AssertConfigurationIsValid(x.Profile.FullName));
        return configuration.CreateMapper();
    }
}
