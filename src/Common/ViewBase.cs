/*
 * Base for views, with empty virtual hooks for opening with a parameter, receiving messages,
 * per-frame updates and closing.
 */
using UnityEngine;

namespace Common
{
    public class ViewBase : MonoBehaviour, IMessageReceiver, IUpdate
    {
        public virtual void OnOpen(object paramter)
        {
        }

        public virtual void ReceiveMessage(GameMessage message)
        {
        }

        public virtual void OnUpdate(float deltaTime)
        {
        }

        public virtual void OnClose()
        {
        }
    }
}
