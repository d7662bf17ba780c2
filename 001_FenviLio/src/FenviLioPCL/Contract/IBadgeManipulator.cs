/*
 * Contract for changing an integer badge count: decrement, increment, or set.
 */
namespace FenviLio {
    public interface IBadgeManipulator {
        void DecrementBadge(int num);
        void IncrementBadge(int num);
        void SetBadge(int num);
    }
}
