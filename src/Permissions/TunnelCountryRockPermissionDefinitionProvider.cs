/*
 * Builds the module's permission tree and ties every permission in it to the EnableModule feature.
 * Define adds the group, a Home permission and parent permissions for client groups and for crack,
 * stress, subsidence and subsidence-node clients, each with Create, Update and Delete children,
 * plus childless record permissions. PostDefine runs after Define, walks the finished group and
 * attaches the feature checker to each permission, so with the feature off all of them report
 * disabled. Names come from TunnelCountryRockPermissions and labels from TunnelCountryRockResource
 * via L.
 */
using Zalvotia.Ics.TunnelCountryRock.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.TunnelCountryRock.Permissions;

public class TunnelCountryRockPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// This runs after every provider's Define, so the group already exists and holds its complete
    /// set of permissions, including any added to it elsewhere.
    /// </summary>
    public override void PostDefine(IPermissionDefinitionContext context)
    {
        var tunnelCountryRockGroup = context.GetGroup(TunnelCountryRockPermissions.GroupName);

        // One instance serves every permission; the checker has no fields, so sharing it carries
        // no per-permission state.
        var tunnelCountryRockEnableSimpleStateChecker = new TunnelCountryRockEnableSimpleStateChecker();
        // GetPermissionsWithChildren flattens the tree, so the Create, Update and Delete children
        // get the checker as well as their parents.
        foreach (var definition in tunnelCountryRockGroup.GetPermissionsWithChildren())
        {
            definition.StateCheckers.Add(tunnelCountryRockEnableSimpleStateChecker);
        }
    }

    public override void Define(IPermissionDefinitionContext context)
    {
        // The group name "TunnelCountryRock" is the key PostDefine looks up, so both methods must
        // use the same constant.
        var tunnelCountryRockGroup = context.AddGroup(TunnelCountryRockPermissions.GroupName, L("Permission:TunnelCountryRock"));

        tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.Home.Default, L("Permission:Home"));

        // AddPermission returns the parent so that children can be attached beneath it; for
        // example, the Create child below resolves to
        // "TunnelCountryRock.TunnelCountryRockClientGroup.Create".
        var tunnelCountryRockClientGroupPermission = tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.TunnelCountryRockClientGroup.Default, L("Permission:TunnelCountryRockClientGroup"));

        // The children reuse the shared Permission:Create, Update and Delete labels, so only the
        // parent's label tells one entity's actions from another's.
        tunnelCountryRockClientGroupPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockClientGroup.Create, L("Permission:Create"));
        tunnelCountryRockClientGroupPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockClientGroup.Update, L("Permission:Update"));
        tunnelCountryRockClientGroupPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockClientGroup.Delete, L("Permission:Delete"));

        var tunnelCountryRockCrackClientPermission = tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.TunnelCountryRockCrackClient.Default, L("Permission:TunnelCountryRockCrackClient"));

        tunnelCountryRockCrackClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockCrackClient.Create, L("Permission:Create"));
        tunnelCountryRockCrackClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockCrackClient.Update, L("Permission:Update"));
        tunnelCountryRockCrackClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockCrackClient.Delete, L("Permission:Delete"));

        var tunnelCountryRockStressClientPermission = tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.TunnelCountryRockStressClient.Default, L("Permission:TunnelCountryRockStressClient"));

        tunnelCountryRockStressClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockStressClient.Create, L("Permission:Create"));
        tunnelCountryRockStressClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockStressClient.Update, L("Permission:Update"));
        tunnelCountryRockStressClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockStressClient.Delete, L("Permission:Delete"));

        // The crack and stress record permissions are single entries with no Create, Update or
        // Delete children.
        tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.TunnelCountryRockCrackRecord.Default, L("Permission:TunnelCountryRockCrackRecord"));

        tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.TunnelCountryRockStressRecord.Default, L("Permission:TunnelCountryRockStressRecord"));

        // The subsidence client follows the same parent-plus-three-actions pattern as the crack
        // and stress clients.
        var tunnelCountryRockSubsideClientPermission = tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.TunnelCountryRockSubsideClient.Default, L("Permission:TunnelCountryRockSubsideClient"));
        
        tunnelCountryRockSubsideClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockSubsideClient.Create, L("Permission:Create"));
        tunnelCountryRockSubsideClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockSubsideClient.Update, L("Permission:Update"));
        tunnelCountryRockSubsideClientPermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockSubsideClient.Delete, L("Permission:Delete"));

        // Node permissions sit beside the subsidence client permission rather than under it, so
        // the two can be granted independently.
        var tunnelCountryRockSubsideClientNodePermission = tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.TunnelCountryRockSubsideClientNode.Default, L("Permission:TunnelCountryRockSubsideClientNode"));
        
        tunnelCountryRockSubsideClientNodePermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockSubsideClientNode.Create, L("Permission:Create"));
        tunnelCountryRockSubsideClientNodePermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockSubsideClientNode.Update, L("Permission:Update"));
        tunnelCountryRockSubsideClientNodePermission.AddChild(TunnelCountryRockPermissions.TunnelCountryRockSubsideClientNode.Delete, L("Permission:Delete"));

        // This is the last entry, and any permission added after it still gets the feature checker
        // through PostDefine.
        tunnelCountryRockGroup.AddPermission(TunnelCountryRockPermissions.TunnelCountryRockSubsideRecord.Default, L("Permission:TunnelCountryRockSubsideRecord"));
    }

    /// <summary>
    /// Wraps a localization key as a LocalizableString bound to TunnelCountryRockResource.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<TunnelCountryRockResource>(name);
    }
}
