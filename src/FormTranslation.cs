/*
 * Interface with one method, Translate, taking and returning nothing.
 */
using System.Windows.Forms;

namespace FastLearner
{
    interface FormTranslation
    {
        void Translate();
    }
}
