using UnityEngine;

namespace EVROLIN
{
	public class PlayerDebugInfo2 : MonoBehaviour
	{
		TextMesh averageProperty;
		private bool hide;
		
		void Awake()
		{
			var playerInfo = transform.Find("playerInfo");
			if (playerInfo != null) {
				averageProperty = playerInfo.Find("average_property").GetComponent<TextMesh>();
        #if SHOW_TRAJECTORY
				averageProperty.transform.parent.gameObject.SetActive(true);
        #else
				averageProperty.transform.parent.gameObject.SetActive(false);
        #endif
			}
		}

		public void SetProperty(float property)
		{
			if (averageProperty != null)
			{
				averageProperty.text = property.ToString("F5");
			}
		}

		void Update() {
		}
	}
}
