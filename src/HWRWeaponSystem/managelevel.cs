/*
 * Sets up the play scene for one mission at startup. It reads the static selections on
 * sceneManager, switches on the offroad terrain or the city, enables the matching mission object,
 * and moves the player and the vehicle camera to that mission's spawn marker. Start turns on tree
 * and launches startgame, which looks up the Player-tagged object and then dispatches to one
 * placement method per mission. The offroad number, the two free-mode flags and the city number
 * are checked independently, so more than one placement can run; the last one to run decides where
 * the player ends up. Each placement method copies both position and rotation from a marker object
 * that must be assigned in the Inspector.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace HWRWeaponSystem
{
    /// <summary>
    /// Holds Inspector references in parallel sets keyed by mission number: L1..L15 with
    /// ref1..ref15 for offroad, and cL1..cL15 with cref1..cref15 for city, plus one root and one
    /// marker for each free mode.
    /// </summary>
    public class managelevel : MonoBehaviour
    {
        /// <summary>
        /// Offroad mission roots: Ln is switched on only by leveln. Nothing in this class
        /// deactivates the others, so they must start inactive in the scene for only the chosen
        /// mission to appear.
        /// </summary>
        public GameObject L1;
        public GameObject L2;                         
        public GameObject L3;                        
        public GameObject L4;                        
        public GameObject L5;
        public GameObject L6;
        public GameObject L7;
        public GameObject L8;
        public GameObject L9;
        public GameObject L10;
        public GameObject L11;
        public GameObject L12;
        public GameObject L13;
        public GameObject L14;
        public GameObject L15;
        /// <summary>
        /// Root for free offroad mode, switched on by FreeOffroad and paired with the
        /// reffreeoffroad marker.
        /// </summary>
        public GameObject LFreeOffroad;


        /// <summary>
        /// City mission roots: cLn is switched on only by cleveln, which places the player at
        /// crefn. They start inactive for the same reason as L1..L15.
        /// </summary>
        public GameObject cL1;
        public GameObject cL2;
        public GameObject cL3;
        public GameObject cL4;
        public GameObject cL5;
        public GameObject cL6;
        public GameObject cL7;
        public GameObject cL8;
        public GameObject cL9;
        public GameObject cL10;
        public GameObject cL11;
        public GameObject cL12;
        public GameObject cL13;
        public GameObject cL14;
        public GameObject cL15;
        /// <summary>
        /// Root for free city mode, used by FreeCity together with reffreecity.
        /// </summary>
        public GameObject LFreecity;

        /// <summary>
        /// Overwritten by startgame with the first active object tagged Player, so any Inspector
        /// value here is replaced. If no such object exists it becomes null, and every placement
        /// method then throws on its first line.
        /// </summary>
        public GameObject player;
        public GameObject camera1;

        /// <summary>
        /// Only the transform of each marker is read: its world position and rotation are copied
        /// onto both player and rcccam.
        /// </summary>
        public GameObject ref1;                           //these are the player spawn location in relation to the level
        public GameObject ref2;
        public GameObject ref3;
        public GameObject ref4;
        public GameObject ref5;
        public GameObject ref6;
        public GameObject ref7;
        public GameObject ref8;
        public GameObject ref9;
        public GameObject ref10;
        public GameObject ref11;
        public GameObject ref12;
        public GameObject ref13;
        public GameObject ref14;
        public GameObject ref15;
        public GameObject reffreeoffroad;

        /// <summary>
        /// Switched on unconditionally in Start, before any mode is chosen.
        /// </summary>
        public GameObject tree;

        /// <summary>
        /// City counterparts of ref1..ref15, read only by clevel1..clevel15.
        /// </summary>
        public GameObject cref1;                           //these are the player spawn location in relation to the level
        public GameObject cref2;
        public GameObject cref3;
        public GameObject cref4;
        public GameObject cref5;
        public GameObject cref6;
        public GameObject cref7;
        public GameObject cref8;
        public GameObject cref9;
        public GameObject cref10;
        public GameObject cref11;
        public GameObject cref12;
        public GameObject cref13;
        public GameObject cref14;
        public GameObject cref15;
        public GameObject reffreecity;

        /// <summary>
        /// Read only by enterdelay, which fetches its RCCEnterExitCar component.
        /// </summary>
        public GameObject carl;
        /// <summary>
        /// In every placement method this is given exactly the same position and rotation as the
        /// player, with no offset.
        /// </summary>
        public GameObject rcccam;
        /// <summary>
        /// Enabled before each offroad or free offroad placement, while city is enabled before the
        /// city ones. Neither is ever turned off here, so if an offroad selection and a city
        /// selection are both set, both environments stay active.
        /// </summary>
        public GameObject terrain;
        public GameObject city;

        /// <summary>
        /// Disabled only in the two free modes; numbered missions leave it as the scene set it.
        /// </summary>
        public GameObject timer;

        /// <summary>
        /// Stopped by every city mission method (clevel1..clevel15). The offroad methods and
        /// FreeCity leave it untouched.
        /// </summary>
        public AudioSource chuchu;
        public bool c = false;

        public AudioClip impact;
        public AudioSource audioSrc;





        /// <summary>
        /// tree is activated at once; the placement itself happens later, inside the startgame
        /// coroutine, not during Start.
        /// </summary>
        void Start()
        {

            tree.SetActive(true);

            StartCoroutine(startgame());

        }


        /// <summary>
        /// Waits 0.1 s of scaled time, then calls GetIn on carl's RCCEnterExitCar. If carl lacks
        /// that component, GetComponent returns null and the call throws.
        /// </summary>
        IEnumerator enterdelay()
        {
            yield return new WaitForSeconds(0.1f);
            carl.GetComponent<RCCEnterExitCar>().GetIn();
        }

        void Update()
        {
        }

        /// <summary>
        /// Dispatches on sceneManager state in a fixed order: offroad number, freeoffroad,
        /// freecity, then city number. Example: level 3 with clevel 0 enables terrain and runs
        /// level3 only. Level 0 with freecity true runs only FreeCity. A number outside 1..15 in
        /// either chain runs nothing from that chain.
        /// </summary>
        IEnumerator startgame()
        {
            // Yielding here suspends the coroutine, so the tag lookup below runs on a later frame
            // rather than inside Start.
            yield return new WaitForSeconds(0);
            // The result is stored in the shared field and used by every placement method called
            // below.
            player = GameObject.FindGameObjectWithTag("Player");

            //if the scene level is level 1 it will load level 1, no brainer.

            //offroad mode
            if (sceneManager.level == 1)
            {
                // The environment is enabled first, then the mission method activates its own root
                // and moves the player.
                terrain.SetActive(true);
                level1();
            }
            else if (sceneManager.level == 2)
            {
                terrain.SetActive(true);
                level2();

            }
            else if (sceneManager.level == 3)
            {
                terrain.SetActive(true);
                level3();

            }
            else if (sceneManager.level == 4)
            {
                terrain.SetActive(true);
                level4();

            }
            else if (sceneManager.level == 5)
            {
                terrain.SetActive(true);
                level5();

            }
            else if (sceneManager.level == 6)
            {
                terrain.SetActive(true);
                level6();

            }
            else if (sceneManager.level == 7)
            {
                terrain.SetActive(true);
                level7();

            }
            else if (sceneManager.level == 8)
            {
                terrain.SetActive(true);
                level8();

            }
            else if (sceneManager.level == 9)
            {
                terrain.SetActive(true);
                level9();

            }
            else if (sceneManager.level == 10)
            {
                terrain.SetActive(true);
                level10();

            }
            else if (sceneManager.level == 11)
            {
                terrain.SetActive(true);
                level11();

            }
            else if (sceneManager.level == 12)
            {
                terrain.SetActive(true);
                level12();

            }
            else if (sceneManager.level == 13)
            {
                terrain.SetActive(true);
                level13();

            }
            else if (sceneManager.level == 14)
            {
                terrain.SetActive(true);
                level14();

            }
            else if (sceneManager.level == 15)
            {
                terrain.SetActive(true);
                level15();

            }

            // Checked after, and regardless of, the numbered chain. If level is also set,
            // FreeOffroad moves the player again and reffreeoffroad wins.
            if (sceneManager.freeoffroad == true)
            {
                terrain.SetActive(true);
                FreeOffroad();
                timer.SetActive(false);
            }

            // Independent of freeoffroad: if both flags are true, city is enabled as well and the
            // player ends at reffreecity.
            if(sceneManager.freecity == true)
             {
                city.SetActive(true);
                   FreeCity();
                   timer.SetActive(false);
              }

            //city mode
            if (sceneManager.clevel == 1)
            {
                // The city chain runs last, so a clevel from 1 to 15 overrides any offroad or free
                // placement made above.
                city.SetActive(true);
                clevel1();
            }
            else if (sceneManager.clevel == 2)
            {
                city.SetActive(true);
                clevel2();

            }
            else if (sceneManager.clevel == 3)
            {
                city.SetActive(true);
                clevel3();

            }
            else if (sceneManager.clevel == 4)
            {
                city.SetActive(true);
                clevel4();

            }
            else if (sceneManager.clevel == 5)
            {
                city.SetActive(true);
                clevel5();

            }
            else if (sceneManager.clevel == 6)
            {
                city.SetActive(true);
                clevel6();

            }
            else if (sceneManager.clevel == 7)
            {
                city.SetActive(true);
                clevel7();

            }
            else if (sceneManager.clevel == 8)
            {
                city.SetActive(true);
                clevel8();

            }
            else if (sceneManager.clevel == 9)
            {
                city.SetActive(true);
                clevel9();

            }
            else if (sceneManager.clevel == 10)
            {
                city.SetActive(true);
                clevel10();

            }
            else if (sceneManager.clevel == 11)
            {
                city.SetActive(true);
                clevel11();

            }
            else if (sceneManager.clevel == 12)
            {
                city.SetActive(true);
                clevel12();

            }
            else if (sceneManager.clevel == 13)
            {
                city.SetActive(true);
                clevel13();

            }
            else if (sceneManager.clevel == 14)
            {
                city.SetActive(true);
                clevel14();

            }
            else if (sceneManager.clevel == 15)
            {
                city.SetActive(true);
                clevel15();

            }

        }

        public void level1()                                                        //spwan the car or weapon in this level in relation to the player point
        {

            // Position and rotation are both copied, so the player faces the marker's forward
            // direction.
            player.transform.position = ref1.transform.position;
            player.transform.rotation = ref1.transform.rotation;
            rcccam.transform.position = ref1.transform.position;
            rcccam.transform.rotation = ref1.transform.rotation;







            // Activated after the move: anything on L1 that runs when enabled already sees the
            // player at ref1.
            L1.SetActive(true);

        }
        /// <summary>
        /// L2 is activated before the move, so code on it that runs on enable sees the player at
        /// its old position. The second SetActive after the move changes nothing for an object that
        /// is already active.
        /// </summary>
        public void level2()
        {
            L2.SetActive(true);
            player.transform.position = ref2.transform.position;
            player.transform.rotation = ref2.transform.rotation;
            rcccam.transform.position = ref2.transform.position;
            rcccam.transform.rotation = ref2.transform.rotation;

            L2.SetActive(true);

        }
        /// <summary>
        /// Same order as level1: move to ref3 first, then activate L3.
        /// </summary>
        public void level3()
        {
            player.transform.position = ref3.transform.position;
            player.transform.rotation = ref3.transform.rotation;
            rcccam.transform.position = ref3.transform.position;
            rcccam.transform.rotation = ref3.transform.rotation;



            L3.SetActive(true);


        }
        /// <summary>
        /// Moves first, then activates L4.
        /// </summary>
        public void level4()
        {
            player.transform.position = ref4.transform.position;
            player.transform.rotation = ref4.transform.rotation;
            rcccam.transform.position = ref4.transform.position;
            rcccam.transform.rotation = ref4.transform.rotation;

            L4.SetActive(true);

        }
        /// <summary>
        /// Activates L5 before moving, the reverse of level4's order.
        /// </summary>
        public void level5()
        {
            L5.SetActive(true);
            player.transform.position = ref5.transform.position;
            player.transform.rotation = ref5.transform.rotation;
            rcccam.transform.position = ref5.transform.position;
            rcccam.transform.rotation = ref5.transform.rotation;


        }
        /// <summary>
        /// Moves first, then activates L6.
        /// </summary>
        public void level6()
        {
            player.transform.position = ref6.transform.position;
            player.transform.rotation = ref6.transform.rotation;
            rcccam.transform.position = ref6.transform.position;
            rcccam.transform.rotation = ref6.transform.rotation;


            L6.SetActive(true);

        }
        /// <summary>
        /// Activates first, then moves to ref7.
        /// </summary>
        public void level7()
        {
            L7.SetActive(true);
            player.transform.position = ref7.transform.position;
            player.transform.rotation = ref7.transform.rotation;
            rcccam.transform.position = ref7.transform.position;
            rcccam.transform.rotation = ref7.transform.rotation;


        }
        /// <summary>
        /// Moves first, then activates L8.
        /// </summary>
        public void level8()
        {
            player.transform.position = ref8.transform.position;
            player.transform.rotation = ref8.transform.rotation;
            rcccam.transform.position = ref8.transform.position;
            rcccam.transform.rotation = ref8.transform.rotation;

            L8.SetActive(true);

        }
        /// <summary>
        /// Activates first, then moves to ref9.
        /// </summary>
        public void level9()
        {
            L9.SetActive(true);
            player.transform.position = ref9.transform.position;
            player.transform.rotation = ref9.transform.rotation;
            rcccam.transform.position = ref9.transform.position;
            rcccam.transform.rotation = ref9.transform.rotation;


        }
        /// <summary>
        /// Moves first, then activates L10.
        /// </summary>
        public void level10()
        {
            player.transform.position = ref10.transform.position;
            player.transform.rotation = ref10.transform.rotation;
            rcccam.transform.position = ref10.transform.position;
            rcccam.transform.rotation = ref10.transform.rotation;

            L10.SetActive(true);

        }
        /// <summary>
        /// From here on, every offroad method activates its mission before moving the player.
        /// </summary>
        public void level11()
        {
            L11.SetActive(true);
            player.transform.position = ref11.transform.position;
            player.transform.rotation = ref11.transform.rotation;
            rcccam.transform.position = ref11.transform.position;
            rcccam.transform.rotation = ref11.transform.rotation;

        }
        public void level12()
        {
            L12.SetActive(true);
            player.transform.position = ref12.transform.position;
            player.transform.rotation = ref12.transform.rotation;
            rcccam.transform.position = ref12.transform.position;
            rcccam.transform.rotation = ref12.transform.rotation;

        }
        public void level13()
        {
            L13.SetActive(true);
            player.transform.position = ref13.transform.position;
            player.transform.rotation = ref13.transform.rotation;
            rcccam.transform.position = ref13.transform.position;
            rcccam.transform.rotation = ref13.transform.rotation;

        }
        public void level14()
        {
            L14.SetActive(true);
            player.transform.position = ref14.transform.position;
            player.transform.rotation = ref14.transform.rotation;
            rcccam.transform.position = ref14.transform.position;
            rcccam.transform.rotation = ref14.transform.rotation;

        }
        /// <summary>
        /// Highest offroad number that startgame dispatches; no branch exists for a sixteenth
        /// level.
        /// </summary>
        public void level15()
        {
            L15.SetActive(true);
            player.transform.position = ref15.transform.position;
            player.transform.rotation = ref15.transform.rotation;
            rcccam.transform.position = ref15.transform.position;
            rcccam.transform.rotation = ref15.transform.rotation;

        }
        /// <summary>
        /// Enables LFreeOffroad, then places the player at reffreeoffroad. startgame calls it after
        /// any numbered offroad mission, so this placement replaces that one.
        /// </summary>
        public void FreeOffroad()
        {
            LFreeOffroad.SetActive(true);
            player.transform.position = reffreeoffroad.transform.position;
            player.transform.rotation = reffreeoffroad.transform.rotation;
            rcccam.transform.position = reffreeoffroad.transform.position;
            rcccam.transform.rotation = reffreeoffroad.transform.rotation;


        }
        /// <summary>
        /// Unlike the city mission methods, this does not stop chuchu.
        /// </summary>
        public void FreeCity()
        {
            LFreecity.SetActive(true);
            player.transform.position = reffreecity.transform.position;
            player.transform.rotation = reffreecity.transform.rotation;
            rcccam.transform.position = reffreecity.transform.position;
            rcccam.transform.rotation = reffreecity.transform.rotation;
        }

        public void clevel1()                                                        //spwan the car or weapon in this level in relation to the player point
        {

            // Moves first, then activates cL1.
            player.transform.position = cref1.transform.position;
            player.transform.rotation = cref1.transform.rotation;
            rcccam.transform.position = cref1.transform.position;
            rcccam.transform.rotation = cref1.transform.rotation;

            cL1.SetActive(true);
            // Every city mission stops chuchu after its root is already on. If chuchu is
            // unassigned, the call throws with the mission active and the player already placed.
            chuchu.Stop();

        }
        /// <summary>
        /// Same order as clevel1, using cref2 and cL2.
        /// </summary>
        public void clevel2()
        {
            player.transform.position = cref2.transform.position;
            player.transform.rotation = cref2.transform.rotation;
            rcccam.transform.position = cref2.transform.position;
            rcccam.transform.rotation = cref2.transform.rotation;

            cL2.SetActive(true);
            chuchu.Stop();



        }
        public void clevel3()
        {
            player.transform.position = cref3.transform.position;
            player.transform.rotation = cref3.transform.rotation;
            rcccam.transform.position = cref3.transform.position;
            rcccam.transform.rotation = cref3.transform.rotation;



            cL3.SetActive(true);
            chuchu.Stop();


        }
        public void clevel4()
        {
            player.transform.position = cref4.transform.position;
            player.transform.rotation = cref4.transform.rotation;
            rcccam.transform.position = cref4.transform.position;
            rcccam.transform.rotation = cref4.transform.rotation;

            cL4.SetActive(true);
            chuchu.Stop();


        }
        /// <summary>
        /// Activates cL5 first, then places the player; chuchu is stopped last.
        /// </summary>
        public void clevel5()
        {
            cL5.SetActive(true);
            player.transform.position = cref5.transform.position;
            player.transform.rotation = cref5.transform.rotation;
            rcccam.transform.position = cref5.transform.position;
            rcccam.transform.rotation = cref5.transform.rotation;

            chuchu.Stop();

        }
        public void clevel6()
        {
            player.transform.position = cref6.transform.position;
            player.transform.rotation = cref6.transform.rotation;
            rcccam.transform.position = cref6.transform.position;
            rcccam.transform.rotation = cref6.transform.rotation;


            cL6.SetActive(true);
            chuchu.Stop();


        }
        /// <summary>
        /// Activates first, then moves to cref7.
        /// </summary>
        public void clevel7()
        {
            cL7.SetActive(true);
            player.transform.position = cref7.transform.position;
            player.transform.rotation = cref7.transform.rotation;
            rcccam.transform.position = cref7.transform.position;
            rcccam.transform.rotation = cref7.transform.rotation;

            chuchu.Stop();

        }
        public void clevel8()
        {
            player.transform.position = cref8.transform.position;
            player.transform.rotation = cref8.transform.rotation;
            rcccam.transform.position = cref8.transform.position;
            rcccam.transform.rotation = cref8.transform.rotation;


            cL8.SetActive(true);
            chuchu.Stop();


        }
        public void clevel9()
        {
            cL9.SetActive(true);
            player.transform.position = cref9.transform.position;
            player.transform.rotation = cref9.transform.rotation;
            rcccam.transform.position = cref9.transform.position;
            rcccam.transform.rotation = cref9.transform.rotation;

            chuchu.Stop();

        }
        /// <summary>
        /// Moves first, then activates cL10.
        /// </summary>
        public void clevel10()
        {
            player.transform.position = cref10.transform.position;
            player.transform.rotation = cref10.transform.rotation;
            rcccam.transform.position = cref10.transform.position;
            rcccam.transform.rotation = cref10.transform.rotation;


            cL10.SetActive(true);
            chuchu.Stop();

        }
        /// <summary>
        /// From here on, every city method activates its mission before moving the player.
        /// </summary>
        public void clevel11()
        {
            cL11.SetActive(true);
            player.transform.position = cref11.transform.position;
            player.transform.rotation = cref11.transform.rotation;
            rcccam.transform.position = cref11.transform.position;
            rcccam.transform.rotation = cref11.transform.rotation;

            chuchu.Stop();

        }
        public void clevel12()
        {
            cL12.SetActive(true);
            player.transform.position = cref12.transform.position;
            player.transform.rotation = cref12.transform.rotation;
            rcccam.transform.position = cref12.transform.position;
            rcccam.transform.rotation = cref12.transform.rotation;

            chuchu.Stop();

        }
        public void clevel13()
        {
            cL13.SetActive(true);
            player.transform.position = cref13.transform.position;
            player.transform.rotation = cref13.transform.rotation;
            rcccam.transform.position = cref13.transform.position;
            rcccam.transform.rotation = cref13.transform.rotation;

            chuchu.Stop();

        }
        public void clevel14()
        {
            cL14.SetActive(true);
            player.transform.position = cref14.transform.position;
            player.transform.rotation = cref14.transform.rotation;
            rcccam.transform.position = cref14.transform.position;
            rcccam.transform.rotation = cref14.transform.rotation;

            chuchu.Stop();

        }
        /// <summary>
        /// Highest city number that startgame dispatches.
        /// </summary>
        public void clevel15()
        {
            cL15.SetActive(true);
            player.transform.position = cref15.transform.position;
            player.transform.rotation = cref15.transform.rotation;
            rcccam.transform.position = cref15.transform.position;
            rcccam.transform.rotation = cref15.transform.rotation;

            chuchu.Stop();

        }
    }
}
