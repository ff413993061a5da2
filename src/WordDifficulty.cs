/*
 * Five difficulty levels, with unknown as the zero default.
 */
namespace FastLearner
{
    public enum WordDifficulty { unknown = 0, easy, normal, difficult, very_difficult };
}
