// Stand-in for the CAD host's boundary representation API (Teigha.BoundaryRepresentation): the
// drawing code only imports the namespace, so it holds no member.
namespace Teigha.BoundaryRepresentation
{
    internal static class NamespaceHolder
    {
    }
}
