/*
 * The trigger on the rider's body. Stars add to Star and hide, a checkpoint is recorded for continue
 * and restart, the finish flag completes the level and the ground fails it. Star and finish are
 * static, so GamePlayDesign reads them; finish is cleared when a bike starts.
 */
using UnityEngine;

public class BodyTrigger : MonoBehaviour {
	public static int Star;
	public static bool finish;

	void Start()
	{
		finish = false;
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Star")
		{
			Star++;
			other.gameObject.SetActive(false);
		}
		else if (other.gameObject.tag == "CheckPoint")
		{
			GamePlayDesign.isCheckPointCollected = true;
			GamePlayDesign.checkPointsPosition = other.transform.position;
			GamePlayDesign.CheckPoints = other.transform.position.x;
		}
		else if (other.gameObject.tag == "Finish")
		{
			finish = true;
			GamePlayDesign.Instance.LevelComplete();
		}
		else if (other.gameObject.tag == "Ground")
		{
			GamePlayDesign.Instance.LevelFail();
		}
	}
}
