/*
 * Registers this keyboard model with a SimpleInjector container so that code resolving device
 * instances, keyboard instances or configurators finds it.
 */
using SimpleInjector;
using SimpleInjector.Advanced;
using SimpleInjector.Packaging;
using Common.Internal;
using Common.Configurator;

namespace Configurator.VictoriaT3_80
{
    public class VictoriaT3_80Package : IPackage
    {
        public void RegisterServices(Container container)
        {
            {
                // One singleton registration is shared by the concrete type and both collections,
                // so all three resolve the same object.
                var registration = Lifestyle.Singleton.CreateRegistration<VictoriaT3_80DeviceInstance>(container);
                container.AddRegistration(typeof(VictoriaT3_80DeviceInstance), registration);
                container.AppendToCollection(typeof(IDeviceInstance), registration);
                container.AppendToCollection(typeof(IKeyboardInstance), registration);
            }

            // The container builds the configurator and supplies the device instance registered
            // above.
            container.AppendToCollection(typeof(BaseConfigurator), Lifestyle.Singleton.CreateRegistration<VictoriaT3_80>(container));
        }
    }
}
