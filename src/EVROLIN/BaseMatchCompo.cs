/*
 * Base MonoBehaviour holding a protected Match reference, with empty virtual OnEnable and
 * OnDisable hooks that subclasses can override.
 */
using UnityEngine;

namespace EVROLIN
{
    public class BaseMatchCompo : MonoBehaviour
    {
        protected Match _match;

        public virtual void OnEnable()
        {
        }

        public virtual void OnDisable()
        {
        }

    }
}
