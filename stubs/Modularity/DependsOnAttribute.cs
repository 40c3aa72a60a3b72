// Stand-in for ABP: no registry here serves Volo.Abp.
using System;

namespace Volo.Abp.Modularity;

public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
{
    public Type[] DependedTypes { get; } = dependedTypes;
}
