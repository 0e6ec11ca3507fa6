/*
 * Keeps a shadow object on layer-10 geometry: each frame it casts a ray along the light direction
 * from a point lenY above itself and moves halfway to the hit. Init supplies the direction and
 * whether lenY is measured.
 */
using UnityEngine;

public class PlaneShadow : MonoBehaviour
{
    Vector3 lightDir; //Light方向
    float lenY; //头顶高度
    bool bPlayer=false;

    public void Init(Vector3 light, bool isPlayer)
    {
        lightDir = light;
        bPlayer = isPlayer;
    }

    void Update()
    {
        Vector3 pos = transform.position;
        if (bPlayer)
        {
            RaycastHit hitInfo;
            // 向上取高度
            var rayOri = pos + new Vector3(0, 1, 0);
            if (Physics.Raycast(rayOri, new Vector3(0, -1, 0), out hitInfo, 3f, 1<<10, QueryTriggerInteraction.Ignore))
            {
                // Only a surface above the object, found by the 3-unit downward ray from 1 unit
                // up, changes lenY; e.g. pos.y 0 and hit at 0.6 gives lenY 0.6.
                if (hitInfo.point.y > pos.y)
                {
                    lenY = hitInfo.point.y - pos.y;
                }
            }
        }

        RaycastHit hit;
        if (Physics.Raycast(new Vector3(pos.x, pos.y + lenY, pos.z), lightDir, out hit, Mathf.Infinity, 1<<10, QueryTriggerInteraction.Ignore))
        {
            transform.position = Vector3.Lerp(transform.position, hit.point, 0.5f);
        } else
        {
            transform.position = pos;
        }
    }
}
