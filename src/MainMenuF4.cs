/*
 * Reveals a hidden level from the menu once three saved leaf flags are all set. Awake finds the
 * scene objects by name, and Start relies on them to record start positions, show one symbol per
 * set flag and attach audio sources. Update raises the portal step, mutes its grinding loop while
 * it is at rest, and watches for clicks on the secret button. A valid click slides the button and
 * loads level 133 once. saveReset puts everything back to its unsolved state.
 */
using UnityEngine;

public class MainMenuF4 : MonoBehaviour {
    /// <summary>
    /// Indices into PlayerSave.current.customEpisodeData; a slot value of exactly 1 counts as set.
    /// </summary>
    public static int CUSTOM_DATA_LEAF_1 = 0;
    public static int CUSTOM_DATA_LEAF_2 = 1;
    public static int CUSTOM_DATA_LEAF_3 = 2;
    GameObject portalStepMover;
    GameObject SupaSecretButton;
    GameObject SSSymbol_1;
    GameObject SSSymbol_2;
    GameObject SSSymbol_3;
    GameObject SceneCamera;

    /// <summary>
    /// The step's start is in world space and the button's is in local space, so each is moved in
    /// its own space.
    /// </summary>
    Vector3 portalStepMoverStartPos;
    Vector3 SupaSecretButtonStartPos;

    /// <summary>
    /// The step moves only when all three flags are set; the button moves after the first valid
    /// click.
    /// </summary>
    bool portalStepMoverMove;
    bool SupaSecretButtonMove;

    /// <summary>
    /// Update keeps running after the button arrives, so this flag keeps loadLevel to a single
    /// call.
    /// </summary>
    bool levelLoaded;

    public Menu menu;

    // Use this for initialization
    void Awake () {
        portalStepMover = GameObject.Find("portalStepMover");
        SupaSecretButton = GameObject.Find("SupaSecretButton");
        SSSymbol_1 = GameObject.Find("SSSymbol_1");
        SSSymbol_2 = GameObject.Find("SSSymbol_2");
        SSSymbol_3 = GameObject.Find("SSSymbol_3");
        SceneCamera = GameObject.Find("SceneCamera");
    }

    void Start () {
        portalStepMoverStartPos = portalStepMover.transform.position;
        SupaSecretButtonStartPos = SupaSecretButton.transform.localPosition;

        // For example, data of 1, 1, 0 leaves the step still and the button inert.
        portalStepMoverMove = (PlayerSave.current.customEpisodeData[CUSTOM_DATA_LEAF_1] == 1)
            && (PlayerSave.current.customEpisodeData[CUSTOM_DATA_LEAF_2] == 1)
            && (PlayerSave.current.customEpisodeData[CUSTOM_DATA_LEAF_3] == 1);
        SupaSecretButtonMove = false;
        SSSymbol_1.SetActive((PlayerSave.current.customEpisodeData[CUSTOM_DATA_LEAF_1] == 1));
        SSSymbol_2.SetActive((PlayerSave.current.customEpisodeData[CUSTOM_DATA_LEAF_2] == 1));
        SSSymbol_3.SetActive((PlayerSave.current.customEpisodeData[CUSTOM_DATA_LEAF_3] == 1));

        // The loop starts at once, but Update mutes it unless the step is between its ends.
        portalStepMover.AddComponent<AudioSource>();
        portalStepMover.GetComponent<AudioSource>().minDistance = 100.0f;
        portalStepMover.GetComponent<AudioSource>().maxDistance = 1000.0f;
        portalStepMover.GetComponent<AudioSource>().playOnAwake = false;
        portalStepMover.GetComponent<AudioSource>().loop = true;
        portalStepMover.GetComponent<AudioSource>().clip = AudioLib.stoneCaseSlide[0].clip;
        portalStepMover.GetComponent<AudioSource>().volume = 0.2f;
        portalStepMover.GetComponent<AudioSource>().Play();

        // This clip does not loop and is played only on a valid click.
        SupaSecretButton.AddComponent<AudioSource>();
        SupaSecretButton.GetComponent<AudioSource>().minDistance = 100f;
        SupaSecretButton.GetComponent<AudioSource>().maxDistance = 1000f;
        SupaSecretButton.GetComponent<AudioSource>().playOnAwake = false;
        SupaSecretButton.GetComponent<AudioSource>().loop = false;
        SupaSecretButton.GetComponent<AudioSource>().clip = AudioLib.stoneClickShort[0].clip;
        SupaSecretButton.GetComponent<AudioSource>().volume = 0.5f;

    }

    // Update is called once per frame
    void Update () {
        if (Input.GetMouseButtonDown(0)) {
            // Since && binds tighter than ||, each camera is null-checked before its
            // activeInHierarchy is read.
            if (menu.cameras[0] != null && menu.cameras[0].activeInHierarchy || (menu.cameras[1] != null && menu.cameras[1].activeInHierarchy)) {
                Ray ray = SceneCamera.GetComponent<Camera>().ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                // The ray must hit the button's own collider object.
                if (Physics.Raycast(ray, out hit) && hit.collider.gameObject.Equals(SupaSecretButton)) {
                    // Clicks are ignored until all three flags are set, and any click after the
                    // first is ignored.
                    if (portalStepMoverMove && !SupaSecretButtonMove) {
                        SupaSecretButton.GetComponent<AudioSource>().Play();
                        SupaSecretButtonMove = true;
                    }
                }
            }
        }
        // After one second the step rises 8 units at 5 units per second, taking about 1.6 seconds.
        if (portalStepMoverMove && Time.timeSinceLevelLoad > 1f) {
            portalStepMover.transform.position = Vector3.MoveTowards(portalStepMover.transform.position, portalStepMoverStartPos + (8f * Vector3.up), 5f * Time.deltaTime);
        }
        // Muted while the level screen is shown or within 0.1 of either end, so the slide sounds
        // only while moving.
        portalStepMover.GetComponent<AudioSource>().mute = (menu.levelScreen.activeInHierarchy || Vector3.Distance(portalStepMover.transform.position, portalStepMoverStartPos) < 0.1f || Vector3.Distance(portalStepMover.transform.position, portalStepMoverStartPos + (8f * Vector3.up)) < 0.1f);
        if (SupaSecretButtonMove) {
            Vector3 currPos = SupaSecretButton.transform.localPosition;
            // The button slides 0.01 to its local right at 0.05 per second, taking about 0.2
            // seconds.
            Vector3 destPos = SupaSecretButtonStartPos + 0.01f * Vector3.right;
            SupaSecretButton.transform.localPosition = Vector3.MoveTowards(currPos, destPos, 0.05f * Time.deltaTime);
            // currPos is read before this frame's move, so the load fires on the frame after
            // arrival.
            if (Vector3.Distance(currPos, destPos) < 0.0001f && !levelLoaded) {
                levelLoaded = true;
                menu.loadLevel(133, true);
            }
        }
    }

    /// <summary>
    /// With both move flags cleared, the step stays down and clicks on the button are ignored.
    /// </summary>
    public void saveReset() {
        SSSymbol_1.SetActive(false);
        SSSymbol_2.SetActive(false);
        SSSymbol_3.SetActive(false);
        portalStepMover.transform.position = portalStepMoverStartPos;
        SupaSecretButton.transform.localPosition = SupaSecretButtonStartPos;
        portalStepMoverMove = false;
        SupaSecretButtonMove = false;
        levelLoaded = false;
    }
} 
