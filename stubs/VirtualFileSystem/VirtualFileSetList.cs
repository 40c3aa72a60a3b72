// Stand-in for ABP: no registry here serves Volo.Abp.
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.VirtualFileSystem;

public class VirtualFileSetList : List<Assembly>
{
    public void AddEmbedded<T>() => Add(typeof(T).Assembly);
}
