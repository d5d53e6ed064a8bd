using System;

namespace NorleriaDefines
{
    /// <summary>
    /// ParamAttribute - marks a public property as a parameter of its ParamObject.
    /// </summary>
    public class ParamAttribute : Attribute
    {
    }

    /// <summary>
    /// PersistOnlyAttribute - marks a field that is persisted but not exposed as a parameter.
    /// </summary>
    public class PersistOnlyAttribute : Attribute
    {
    }

    /// <summary>
    /// AccessOnlyAttribute - marks a read-only property that can still be read by name.
    /// </summary>
    public class AccessOnlyAttribute : Attribute
    {
    }
}

namespace RobsonDefines
{
    /// <summary>
    /// ParamAttribute - the same parameter marker under the Robson name, so that whatever looks
    /// for NorleriaDefines.ParamAttribute finds both.
    /// </summary>
    public class ParamAttribute : NorleriaDefines.ParamAttribute
    {
    }
}
