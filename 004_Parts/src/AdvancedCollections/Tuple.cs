namespace Parts.AdvancedCollections
{
    public class Tuple<A, B>
    {
        public Tuple(A first, B second)
        {
            First = first;
            Second = second;
        }

        public A First { get; set; }
        public B Second { get; set; }
    }
}
