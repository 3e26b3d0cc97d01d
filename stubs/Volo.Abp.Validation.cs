// Stand-in for the package Volo.Abp.Validation, which no registry here serves: the value types
// that say which string values a setting such as a feature accepts.
using System;

namespace Volo.Abp.Validation.StringValues;

public interface IStringValueType
{
    bool IsValid(string? value);
}

/// <summary>
/// An on/off value: "true" or "false" in any case, nothing else.
/// </summary>
[Serializable]
public class ToggleStringValueType : IStringValueType
{
    public bool IsValid(string? value)
    {
        return string.Equals(value, "true", StringComparison.OrdinalIgnoreCase) ||
               string.Equals(value, "false", StringComparison.OrdinalIgnoreCase);
    }
}
