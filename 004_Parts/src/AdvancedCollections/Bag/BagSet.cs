/*
 * Derives from Set and adds no members, so all behaviour is inherited.
 */
namespace Parts.AdvancedCollections.Bag
{
    public class BagSet : Set
    {
        public BagSet()
        {
        }
    }

}
