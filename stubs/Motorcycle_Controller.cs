/*
 * Stand-in for the bike's controller, which drives the bike through the engine's physics and is not
 * rebuilt here: it only holds the flags that the on-screen controls set on the active bike.
 */
using UnityEngine;

public class Motorcycle_Controller : MonoBehaviour
{
	public bool isAccBtn, isBrakeBtn, isLeftBtn, isRightBtn, isJump, isNos;
}
