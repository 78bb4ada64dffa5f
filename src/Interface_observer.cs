/*
 * One parameterless update callback; implementers fetch any changed state themselves.
 */
namespace MowSaikSharp
{
    interface Interface_observer
    {
        void update();
    }
}
