/*
 * Single-method contract taking a phone number string; it returns nothing.
 */
namespace FenviLio {
    public interface IDialer {
        void Dial(string phoneNumber);
    }
}
