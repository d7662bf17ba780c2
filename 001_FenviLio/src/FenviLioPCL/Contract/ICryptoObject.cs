/*
 * Maps an input string to a hash string; the algorithm is implementation-defined.
 */
namespace FenviLio {
    public interface ICryptoObject {
        string GetHashValue(string text);
    }
}
