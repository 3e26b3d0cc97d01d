// Stand-in for the package Volo.Abp.Authorization, which no registry here serves: permission
// definitions, their providers and a definition manager that runs every provider found through
// Volo.Abp.Core's conventional registration. Whether a permission is enabled is for Core's
// ISimpleStateCheckerManager<PermissionDefinition> to say, through the definition's StateCheckers.
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);

        void PostDefine(IPermissionDefinitionContext context);
    }

    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);

        public virtual void PostDefine(IPermissionDefinitionContext context)
        {
        }
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);

        PermissionGroupDefinition GetGroup(string name);
    }

    public class PermissionGroupDefinition
    {
        private readonly List<PermissionDefinition> _permissions = new();

        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public IReadOnlyList<PermissionDefinition> Permissions => _permissions;

        public PermissionGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            var permission = new PermissionDefinition(name, displayName);
            _permissions.Add(permission);
            return permission;
        }

        /// <summary>
        /// Every permission of the group, each followed by its children, at any depth.
        /// </summary>
        public List<PermissionDefinition> GetPermissionsWithChildren()
        {
            var permissions = new List<PermissionDefinition>();
            void AddWithChildren(IEnumerable<PermissionDefinition> level)
            {
                foreach (var permission in level)
                {
                    permissions.Add(permission);
                    AddWithChildren(permission.Children);
                }
            }

            AddWithChildren(_permissions);
            return permissions;
        }
    }

    public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
    {
        private readonly List<PermissionDefinition> _children = new();

        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public IReadOnlyList<PermissionDefinition> Children => _children;

        public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

        public PermissionDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        /// <summary>
        /// Unlike ABP's PermissionDefinition, whose AddChild also sets the child's Parent, this
        /// stub gives a child no link back to its parent.
        /// </summary>
        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            var child = new PermissionDefinition(name, displayName);
            _children.Add(child);
            return child;
        }
    }

    /// <summary>
    /// Runs every provider's Define, then every provider's PostDefine, once, and keeps the groups.
    /// </summary>
    public class PermissionDefinitionManager : ISingletonDependency
    {
        public IReadOnlyList<PermissionGroupDefinition> Groups { get; }

        public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers)
        {
            var context = new PermissionDefinitionContext();
            var allProviders = providers.ToList();
            allProviders.ForEach(provider => provider.Define(context));
            allProviders.ForEach(provider => provider.PostDefine(context));
            Groups = context.Groups;
        }

        private class PermissionDefinitionContext : IPermissionDefinitionContext
        {
            public List<PermissionGroupDefinition> Groups { get; } = new();

            /// <summary>
            /// There is no check for a duplicate name here, unlike ABP, which throws an
            /// AbpException when a group with that name was already added; here both groups are
            /// kept and GetGroup finds the first.
            /// </summary>
            public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
            {
                var group = new PermissionGroupDefinition(name, displayName);
                Groups.Add(group);
                return group;
            }

            public PermissionGroupDefinition GetGroup(string name)
            {
                return Groups.Find(group => group.Name == name)
                       ?? throw new AbpException($"There is no permission group named {name}.");
            }
        }
    }
}
