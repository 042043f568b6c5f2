// Stand-in for Volo.Abp.Authorization, which no registry here serves: the module, and the permission
// definition provider with a context that holds the tree that Define builds. Like ABP, the context
// refuses a group or permission name that was already added.
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider : ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null);
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        private readonly HashSet<string> _permissionNames = [];

        /// <summary>
        /// Groups is a list here and is searched by name on each AddGroup, whereas ABP's context
        /// keeps groups in a dictionary keyed by name.
        /// </summary>
        public List<PermissionGroupDefinition> Groups { get; } = [];

        public PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null)
        {
            if (Groups.Any(group => group.Name == name))
            {
                throw new AbpException($"There is already an existing permission group with name: {name}");
            }

            var group = new PermissionGroupDefinition(name, displayName, AddPermissionName);
            Groups.Add(group);
            return group;
        }

        private void AddPermissionName(string name)
        {
            if (!_permissionNames.Add(name))
            {
                throw new AbpException($"There is already an existing permission with name: {name}");
            }
        }
    }

    public class PermissionGroupDefinition
    {
        private readonly Action<string> _addPermissionName;

        public string Name { get; }
        public LocalizableString? DisplayName { get; }
        public List<PermissionDefinition> Permissions { get; } = [];

        internal PermissionGroupDefinition(string name, LocalizableString? displayName, Action<string> addPermissionName)
        {
            Name = name;
            DisplayName = displayName;
            _addPermissionName = addPermissionName;
        }

        /// <summary>
        /// ABP's AddPermission also takes a multi-tenancy side and an enabled flag; this stub has
        /// neither.
        /// </summary>
        public PermissionDefinition AddPermission(string name, LocalizableString? displayName = null)
        {
            _addPermissionName(name);
            var permission = new PermissionDefinition(name, displayName, null, _addPermissionName);
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition
    {
        private readonly Action<string> _addPermissionName;

        public string Name { get; }
        public LocalizableString? DisplayName { get; }
        public PermissionDefinition? Parent { get; }
        public List<PermissionDefinition> Children { get; } = [];

        internal PermissionDefinition(string name, LocalizableString? displayName, PermissionDefinition? parent, Action<string> addPermissionName)
        {
            Name = name;
            DisplayName = displayName;
            Parent = parent;
            _addPermissionName = addPermissionName;
        }

        public PermissionDefinition AddChild(string name, LocalizableString? displayName = null)
        {
            _addPermissionName(name);
            var child = new PermissionDefinition(name, displayName, this, _addPermissionName);
            Children.Add(child);
            return child;
        }
    }
}
