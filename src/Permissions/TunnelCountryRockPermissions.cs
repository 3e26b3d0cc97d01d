/*
 * Permission name constants are built by prefix concatenation, so each child name extends its
 * parent's; for example, TunnelCountryRockCrackClient.Create equals
 * "TunnelCountryRock.TunnelCountryRockCrackClient.Create". Home and the three record classes
 * define only Default.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.TunnelCountryRock.Permissions;

public class TunnelCountryRockPermissions
{
    public const string GroupName = "TunnelCountryRock";

    /// <summary>
    /// Reflects over the public constants of this class and every nested class, so the result
    /// includes GroupName itself plus every Default, Create, Update and Delete value. A new
    /// constant shows up here automatically, but it becomes a permission only once the definition
    /// provider adds it by name.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(TunnelCountryRockPermissions));
    }

    public class Home
    {
        public const string Default = GroupName + ".Home";
    }

    /// <summary>
    /// This is the pattern for the five editable entities: Default names the parent, and each
    /// action name appends a suffix to it.
    /// </summary>
    public class TunnelCountryRockClientGroup
    {
        public const string Default = GroupName + ".TunnelCountryRockClientGroup";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class TunnelCountryRockCrackClient
    {
        public const string Default = GroupName + ".TunnelCountryRockCrackClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class TunnelCountryRockStressClient
    {
        public const string Default = GroupName + ".TunnelCountryRockStressClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class TunnelCountryRockCrackRecord
    {
        public const string Default = GroupName + ".TunnelCountryRockCrackRecord";
    }

    public class TunnelCountryRockStressRecord
    {
        public const string Default = GroupName + ".TunnelCountryRockStressRecord";
    }

    public class TunnelCountryRockSubsideClient
    {
        public const string Default = GroupName + ".TunnelCountryRockSubsideClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class TunnelCountryRockSubsideClientNode
    {
        public const string Default = GroupName + ".TunnelCountryRockSubsideClientNode";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class TunnelCountryRockSubsideRecord
    {
        public const string Default = GroupName + ".TunnelCountryRockSubsideRecord";
    }
}
