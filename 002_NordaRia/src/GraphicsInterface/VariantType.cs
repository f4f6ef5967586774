/*
 * Kinds of value a variant holds, from Undefined (0) through Table (6).
 */
namespace NordaRia.GraphicsInterface {
    public enum VariantType {
        Undefined = 0,
        Boolean = 1,
        Int = 2,
        Double = 3,
        Color = 4,
        String = 5,
        Table = 6
    }
}
