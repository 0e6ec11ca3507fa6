using UnityEngine;
using UnityEngine.UI;

namespace Common
{
    /// <summary>
    /// A label that shows the string it is given on the Text of its object.
    /// </summary>
    [RequireComponent(typeof(Text))]
    public class StringID : MonoBehaviour
    {
        [SerializeField]
        private string id;

        public string ID
        {
            get { return id; }
            set
            {
                id = value;
                GetComponent<Text>().text = value;
            }
        }
    }
}
