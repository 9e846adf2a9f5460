// Stand-in for the VictoriaT3 family library, which drives the keyboards over USB.
using Common.Configurator;
using Common.Internal;
using System;
using System.Collections.Generic;

namespace Configurator.VictoriaT3
{
    public class VictoriaT3FeatureList : List<Type>
    {
        public VictoriaT3FeatureList()
        {
            Add(typeof(IKeyboardInstance));
        }
    }

    public class VictoriaT3FeatureImpl : IFeatureResolver<IKeyboardInstance>
    {
        public BaseConfigurator Configurator { get; set; }

        public IKeyboardInstance Resolve() => Configurator.DeviceInstance as IKeyboardInstance;
    }
}
