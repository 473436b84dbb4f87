/*
 * Carries discovered USRP resource data into the system model. When content is refreshed from a
 * discovery property bag, the bag's driver item name is stored as the USRP-RIO resource name
 * symbol on that content. This override writes nothing back to the bag and accepts no change mode
 * for deployment.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DynamicProperties;
using NationalInstruments.Usrp.SystemDesign.Resources;
using NationalInstruments.Usrp.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SourceModel.Parsers;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemManagement
{
    internal class UsrpSystemApiModificationProcessService : SystemApiResourceChangeService
    {
        #region SystemApiResourceChangeService Members

        protected override void UpdateContentFromBag(ISystemApiBackEnd backEnd, ISystemModelContent content, IReadOnlyPropertyBag bag, IDiscoveryModificationContext context)
        {
            // The value lands in UsrpSymbols.UsrpRioResourceName, a non-semantic string symbol
            // whose default is an empty string.
            context.UpdateSymbolFromBag(bag, AttributeTag.DriverItemName0, UsrpSymbols.UsrpRioResourceName, content);
        }

        protected override void ApplyChangeToBag(ISystemApiBackEnd backEnd, ResourceChangeDescriptor changeDescriptor, PropertyBag bag, IResourceChangeContext context)
        {
        }

        protected override bool SupportsChangeModeForDeployment(ResourceChangeMode mode)
        {
            // The mode is never inspected, so every ResourceChangeMode gets false.
            return (false);
        }
        #endregion
    }
}
