// Stands in for the engine's billing service (plain stand-in): a product is only its store id; nothing is ever paid.
namespace UnityEngine.Purchasing
{
    public class Product
    {
        /// <summary>The store id of the product (the service keeps it in product.definition.id).</summary>
        public string id; // stand-in only

        public Product(string id) // stand-in only
        {
            this.id = id;
        }
    }
}
