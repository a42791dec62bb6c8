// Stand-in for Mad Level Manager: not the package. The scripts import its namespace and use
// nothing from it.
namespace MadLevelManager
{
    internal static class Imported
    {
    }
}
