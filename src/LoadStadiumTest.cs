/*
 * A Unity component with an empty body that contributes no behaviour.
 */
using UnityEngine;

public class LoadStadiumTest : MonoBehaviour
{
}
