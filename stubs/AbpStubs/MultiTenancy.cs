// Stand-in for Volo.Abp.MultiTenancy, which no registry here serves. The contracts library only
// imports its namespace, so it holds one type of that namespace.
namespace Volo.Abp.MultiTenancy;

public enum MultiTenancySides
{
}
