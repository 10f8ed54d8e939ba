// Stand-in for the CAD host's colour API (Bricscad.Colors): the drawing code only imports the
// namespace, so it holds no member.
namespace Bricscad.Colors
{
    internal static class NamespaceHolder
    {
    }
}
