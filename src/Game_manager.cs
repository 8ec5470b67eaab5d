using UnityEngine;

/// <summary>
/// Shows the completion screen.
/// </summary>
public class Game_manager : MonoBehaviour
{
    public GameObject complete_panel;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void complete()
    {
        // Throws if complete_panel is unassigned; calling again leaves it shown.
        complete_panel.SetActive(true);
    }


}
