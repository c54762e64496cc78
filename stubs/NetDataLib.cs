// Stand-in for the simulator's client library NetDataLib: only the parameter types that
// SimulatorApi asks the server to mirror.
namespace NetDataLib
{
    /// <summary>
    /// Kind of server value to mirror: a model value or a doc value.
    /// </summary>
    public enum ParameterType
    {
        MODEL,
        DOC
    }
}
