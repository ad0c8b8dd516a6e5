// Stands in for CrystalDecisions.Shared (Crystal Reports runtime, not served by any package registry): only the types
// the program names. IParameterField gives the name and the value a parameter was set to.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        object Value { get; }
    }

    /// <summary>The request a cached report is asked for; carries nothing here.</summary>
    public class RequestContext
    {
    }
}
