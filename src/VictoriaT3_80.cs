/*
 * Wraps a device description and a feature implementation in a configurator and runs feature
 * commands through it. The constructor copies the feature list into Features and links the
 * implementation back to this object. DoCommand asks the command whether it can execute, then
 * hands it the implementation cast to the command's resolver type.
 */
using Common.Configurator;
using Common.DeviceDetection;
using Common.Internal;
using Configurator.VictoriaT3;

namespace Configurator.VictoriaT3_80
{
    public class VictoriaT3_80 : BaseConfigurator
    {
        private readonly VictoriaT3FeatureImpl _implementation;

        public VictoriaT3_80(ITextLogger logger,
            IThreadSafeList<ConnectedDevice> connectedDevices,
            VictoriaT3_80DeviceInstance instance,
            VictoriaT3FeatureList features,
            VictoriaT3FeatureImpl implementation)
            : base(logger, connectedDevices)
        {
            Features.AddRange(features);
            DeviceInstance = instance;

            _implementation = implementation;
            // The implementation gets a back-reference to this configurator before any command can
            // run.
            _implementation.Configurator = this;
        }

        public override bool DoCommand<TFeature, TResult>(IConfiguratorCommand<TFeature, TResult> command)
        {
            if (command.CanExecute(this))
                command.Execute(_implementation as IFeatureResolver<TFeature>);

            // Success depends only on Error being null or empty, so a command that CanExecute
            // rejects still returns true unless it set Error.
            return string.IsNullOrEmpty(command.Error);
        }
    }
}
