// Stand-in for ClientDependency.Core.ClientDependencyType of the ClientDependency package,
// which no registry here serves: only the members this library calls.
namespace ClientDependency.Core
{
    public enum ClientDependencyType
    {
        Css,
        Javascript
    }
}
