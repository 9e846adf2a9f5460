// Stand-in for the configurator tool's shared library.
using Common.DeviceDetection;
using Common.Internal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Internal
{
    public interface ITextLogger
    {
    }

    public interface IThreadSafeList<T> : IEnumerable<T>
    {
    }

    public interface IDeviceInstance
    {
        uint Vendor_ID { get; }

        uint Product_ID { get; }

        string Name { get; }
    }

    public interface IKeyboardInstance
    {
        List<uint> Supported_Layouts { get; }
    }

    public static class Constants
    {
        public const uint IXTELIN_VID = 0x1A2B;
    }
}

namespace Contract.Common
{
    public static class Layout
    {
        public const uint ENGLISH = 1, UNITEDKINGDOM = 2, FRENCH = 3, GERMAN = 4, NORDIC = 5;
    }
}

namespace Common.DeviceDetection
{
    public class ConnectedDevice
    {
        public uint Vendor_ID { get; set; }

        public uint Product_ID { get; set; }
    }
}

namespace Common.Configurator
{
    public interface IFeatureResolver<TFeature>
    {
        TFeature Resolve();
    }

    public interface IConfiguratorCommand<TFeature, TResult>
    {
        string Error { get; }

        bool CanExecute(BaseConfigurator configurator);

        void Execute(IFeatureResolver<TFeature> resolver);
    }

    public abstract class BaseConfigurator
    {
        private readonly IThreadSafeList<ConnectedDevice> _connectedDevices;

        protected BaseConfigurator(ITextLogger logger, IThreadSafeList<ConnectedDevice> connectedDevices)
        {
            _connectedDevices = connectedDevices;
        }

        public List<Type> Features { get; } = new List<Type>();

        public IDeviceInstance DeviceInstance { get; protected set; }

        public bool IsConnected => _connectedDevices.Any(d => d.Vendor_ID == DeviceInstance.Vendor_ID && d.Product_ID == DeviceInstance.Product_ID);

        public abstract bool DoCommand<TFeature, TResult>(IConfiguratorCommand<TFeature, TResult> command);
    }
}
