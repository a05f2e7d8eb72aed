/*
 * Integer codes 0, 1 and 2 naming the Json, ResJson and Arb target path rules.
 */
namespace PeldeZo.Parsers {
    public static class TargetPathRule {
        public const int Json = 0;
        public const int ResJson = 1;
        public const int Arb = 2;
    }
}
