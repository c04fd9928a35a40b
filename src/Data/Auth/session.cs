/*
 * An empty class that holds no data and has only a parameterless constructor.
 */
using calleZo.Data.Bases;
using calleZo.Data.Interfaces;

namespace calleZo.Data.Auth
{
    public class session
    {
        public session()
        {

        }
    }
}
