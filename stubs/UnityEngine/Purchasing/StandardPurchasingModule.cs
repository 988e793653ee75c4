// Stands in for the engine's billing service (plain stand-in): the store this build targets, which is not Amazon's.
namespace UnityEngine.Purchasing
{
    public enum AppStore
    {
        NotSpecified,
        AmazonAppStore
    }

    public class StandardPurchasingModule
    {
        static StandardPurchasingModule instance = new StandardPurchasingModule();

        public AppStore appStore = AppStore.NotSpecified;

        public static StandardPurchasingModule Instance()
        {
            return instance;
        }
    }
}
