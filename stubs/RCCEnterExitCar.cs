// Stand-in for the car controller's enter/exit component: GetIn records that the player got in.
using UnityEngine;

public class RCCEnterExitCar : MonoBehaviour
{
    public bool playerIn;

    public void GetIn()
    {
        playerIn = true;
    }
}
