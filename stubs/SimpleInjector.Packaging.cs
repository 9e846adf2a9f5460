// Stand-in for the package SimpleInjector.Packaging, which is not served.
namespace SimpleInjector.Packaging
{
    public interface IPackage
    {
        void RegisterServices(Container container);
    }
}
