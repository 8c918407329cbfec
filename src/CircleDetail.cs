/*
 * Plain mutable record whose constructor copies its three integers unchecked, so negative or zero
 * values are stored as given.
 */
namespace SewCalculator.Käfigreifrock
{
    class CircleDetail
    {
        //
        // Constructors (1)

        public CircleDetail(int number, int top, int scope)
        {
            Number = number;
            Top = top;
            Scope = scope;
        }

        //
        // Properties (3)

        public int Number { get; set; }

        public int Top { get; set; }

        public int Scope { get; set; }
    }
}
