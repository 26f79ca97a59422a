/*
 * Holds no state or behaviour; only a parameterless constructor is defined.
 */
namespace NewBuffSystem
{
    public class BuffFactory
    {
        public BuffFactory()
        {
        }
    }
}
