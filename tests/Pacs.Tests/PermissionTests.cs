/*
 * Runs PacsPermissionDefinitionProvider, resolved from an initialized test application, into a
 * fresh PermissionDefinitionContext. It then checks the group order, the position of particular
 * permissions in the tree, and how the defined names relate to PacsPermissions.GetAll.
 */
using Melteria.Pacs.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;

namespace Pacs.Tests;

public class PermissionTests
{
    private static PermissionDefinitionContext Define()
    {
        // The application is disposed when Define returns, but the context keeps the definitions
        // it already received.
        using var application = TestApplication.Create();
        var context = new PermissionDefinitionContext();
        application.ServiceProvider.GetRequiredService<PacsPermissionDefinitionProvider>().Define(context);
        return context;
    }

    /// <summary>
    /// Flattens the tree depth-first, each permission before its children. A root with children A
    /// and B yields root, A, A's descendants, then B.
    /// </summary>
    private static IEnumerable<PermissionDefinition> WithDescendants(IEnumerable<PermissionDefinition> permissions) =>
        permissions.SelectMany(permission => WithDescendants(permission.Children).Prepend(permission));

    [Fact]
    public void Define_places_each_permission_where_its_comments_say()
    {
        var context = Define();

        Assert.Equal(["Pacs", "Statistics", "Template", "PatientPortal"], context.Groups.Select(group => group.Name));
        // ToDictionary throws on a repeated name, so this also requires names to be unique across
        // all groups.
        var all = context.Groups.SelectMany(group => WithDescendants(group.Permissions)).ToDictionary(permission => permission.Name);
        Assert.Equal(PacsPermissions.ViewerGroupName, all[PacsPermissions.PacsWebViewer].Parent!.Name);
        Assert.Equal(PacsPermissions.FilesGroupName, all[PacsPermissions.UploadFiles].Parent!.Name);
        Assert.Equal("Permission:PacsWebViewer", all[PacsPermissions.PacsWebViewer].DisplayName!.Name);
        // Index 2 is the "Template" group, by the order asserted above.
        Assert.Contains(context.Groups[2].Permissions, permission => permission.Name == PacsPermissions.AuditLogsGroupName);
        Assert.Contains(context.Groups[0].Permissions, permission => permission.Name == PacsPermissions.EnforceBranchSwitch);
        Assert.Null(all[PacsPermissions.EnforceBranchSwitch].Parent);

        // GetAll lists CanReferStudyToUser and GroupName, yet the provider defines no permission
        // named CanReferStudyToUser.
        Assert.DoesNotContain(PacsPermissions.CanReferStudyToUser, all.Keys);
        Assert.Contains(PacsPermissions.CanReferStudyToUser, PacsPermissions.GetAll());
        Assert.Contains(PacsPermissions.GroupName, PacsPermissions.GetAll());
        // Except checks one direction only: every defined name must be in GetAll, but GetAll may
        // hold more.
        Assert.Empty(all.Keys.Except(PacsPermissions.GetAll()));
    }
}
