/*
 * Builds a Simple Injector container holding a list of connected devices and the VictoriaT3_80
 * package's services, then asks each resolved configurator for its supported keyboard layouts.
 * LayoutsCommand reports through its own Error and Result properties, which Main reads after
 * DoCommand returns.
 */
using Common.Configurator;
using Common.DeviceDetection;
using Common.Internal;
using Configurator.VictoriaT3_80;
using SimpleInjector;
using System;
using System.Collections.Generic;
using System.Linq;

public class TextLogger : ITextLogger
{
}

public class ConnectedDevices : List<ConnectedDevice>, IThreadSafeList<ConnectedDevice>
{
}

public class LayoutsCommand : IConfiguratorCommand<IKeyboardInstance, List<uint>>
{
    public string Error { get; private set; }

    public List<uint> Result { get; private set; }

    /// <summary>
    /// Returns false in two ways: when the device is absent, with Error set to a message, or when
    /// the configurator lacks the IKeyboardInstance feature, with Error left null.
    /// </summary>
    public bool CanExecute(BaseConfigurator configurator)
    {
        if (!configurator.IsConnected)
            Error = configurator.DeviceInstance.Name + " is not connected";
        return Error == null && configurator.Features.Contains(typeof(IKeyboardInstance));
    }

    public void Execute(IFeatureResolver<IKeyboardInstance> resolver) => Result = resolver.Resolve().Supported_Layouts;
}

public static class Program
{
    public static Container Load(params uint[] productIds)
    {
        var connectedDevices = new ConnectedDevices();
        // Every id becomes a device under IXTELIN_VID. For example, Load(7, 565) marks products 7
        // and 565 connected, and IsConnected matches both vendor and product.
        connectedDevices.AddRange(productIds.Select(id => new ConnectedDevice { Vendor_ID = Constants.IXTELIN_VID, Product_ID = id }));
        var container = new Container();
        // Stops Simple Injector from failing when a longer-lived registration depends on a
        // shorter-lived one.
        container.Options.SuppressLifestyleMismatchVerification = true;
        container.RegisterInstance<ITextLogger>(new TextLogger());
        container.RegisterInstance<IThreadSafeList<ConnectedDevice>>(connectedDevices);
        new VictoriaT3_80Package().RegisterServices(container);
        return container;
    }

    public static void Main(string[] args)
    {
        // uint.Parse throws on any argument that is not an unsigned number. With no arguments, no
        // device counts as connected.
        foreach (var configurator in Load(args.Select(uint.Parse).ToArray()).GetAllInstances<BaseConfigurator>())
        {
            var command = new LayoutsCommand();
            Console.WriteLine(configurator.DoCommand(command)
                ? configurator.DeviceInstance.Name + ": layouts " + string.Join(",", command.Result)
                : command.Error);
        }
    }
}
