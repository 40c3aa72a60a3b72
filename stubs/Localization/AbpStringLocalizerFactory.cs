// Stand-in for ABP: no registry here serves Volo.Abp.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> options, IOptions<AbpVirtualFileSystemOptions> fileSystemOptions) : IStringLocalizerFactory
{
    private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

    public IStringLocalizer Create(Type resourceSource) => _localizers.GetOrAdd(resourceSource, CreateLocalizer);

    /// <summary>
    /// Always empty here; ABP looks the resource up by name first.
    /// </summary>
    public IStringLocalizer Create(string baseName, string location) => new AbpDictionaryBasedStringLocalizer(new());

    private IStringLocalizer CreateLocalizer(Type resourceType)
    {
        var texts = new Dictionary<string, string>();
        options.Value.Resources.TryGetValue(resourceType, out var resource);
        foreach (var path in resource?.VirtualJsonPaths ?? [])
        {
            foreach (var assembly in fileSystemOptions.Value.FileSets)
            {
                // Only the default culture's file is read here; ABP reads every culture.
                var file = new EmbeddedFileProvider(assembly).GetFileInfo($"{path}/{resource.DefaultCultureName}.json");
                if (!file.Exists) continue;
                using var stream = file.CreateReadStream();
                foreach (var text in JsonDocument.Parse(stream).RootElement.GetProperty("texts").EnumerateObject())
                {
                    texts[text.Name] = text.Value.GetString();
                }
            }
        }
        return new AbpDictionaryBasedStringLocalizer(texts);
    }
}
