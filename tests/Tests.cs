/*
 * Uses the container from Program.Load to check that the package shares one device object across
 * its registrations. It also checks that LayoutsCommand succeeds only when that device's product
 * id is among the connected ones.
 */
using Common.Configurator;
using Common.Internal;
using Configurator.VictoriaT3_80;
using Contract.Common;
using System.Collections.Generic;
using Xunit;

public class Tests
{
    [Fact]
    public void PackageSharesOneDeviceInstance()
    {
        // No ids are given, so nothing is connected, yet every registration must still resolve.
        var container = Program.Load();
        var instance = container.GetInstance<VictoriaT3_80DeviceInstance>();
        // Assert.Single also fails if the container yields more than one instance.
        Assert.Same(instance, Assert.Single(container.GetAllInstances<IDeviceInstance>()));
        Assert.Same(instance, Assert.Single(container.GetAllInstances<IKeyboardInstance>()));
        Assert.Same(instance, Assert.Single(container.GetAllInstances<BaseConfigurator>()).DeviceInstance);
    }

    [Fact]
    public void ConnectedKeyboardGivesItsLayouts()
    {
        var command = new LayoutsCommand();
        Assert.True(Assert.Single(Program.Load(7, 565).GetAllInstances<BaseConfigurator>()).DoCommand(command));
        // The comparison is ordered, so English must appear both first and last.
        Assert.Equal(new List<uint> { Layout.ENGLISH, Layout.UNITEDKINGDOM, Layout.FRENCH, Layout.GERMAN, Layout.NORDIC, Layout.ENGLISH }, command.Result);
    }

    [Fact]
    public void MissingKeyboardFailsWithoutExecuting()
    {
        var command = new LayoutsCommand();
        Assert.False(Assert.Single(Program.Load(564).GetAllInstances<BaseConfigurator>()).DoCommand(command));
        // Result staying null shows that no layouts were read.
        Assert.Null(command.Result);
    }
}
