/*
 * Builds a closing results scene from choices stored in GameManager.Instance, then runs a timed
 * sequence of tweens, sounds and particles. Start swaps sprites on named scene objects for each
 * stored category, with each value picking a sprite by its path under Resources. It then starts a
 * scale tween whose completion begins a chain: ScoreShow, then Winning three seconds later, then
 * Certificate when Winning's tween ends, then EndFinaly three seconds after that. Each link is
 * reached only by name, through iTween's oncomplete message or MonoBehaviour.Invoke, so those
 * strings fix the order rather than direct calls. Home and Replay load another scene and Rate
 * opens a prompt on another component, and none of the three is called from this class.
 */
using UnityEngine;

/// <summary>
/// Every scene object is found by name with GameObject.Find when it is needed, so the scene must
/// hold active objects with exactly these names. Find skips inactive objects, and a miss makes the
/// next GetComponent call throw a NullReferenceException.
/// </summary>
public class FinalScene2 : MonoBehaviour
{
    public tk2dTextMesh Score1;
    public tk2dTextMesh Score2;
    public tk2dTextMesh Name;
   
    public GameObject Doll1;
    /// <summary>
    /// Deactivated at the start of EndFinaly, so it is hidden while the DollFinalHappy animation
    /// plays on the object named DollEnd.
    /// </summary>
    public GameObject Doll2;
    public GameObject DollFinal;
    /// <summary>
    /// Runs once before the first frame. It reads each category value from GameManager.Instance and
    /// assigns the matching sprites, then starts the first tween. The categories are independent
    /// if/else chains, so their order does not matter. A value outside a chain's range, such as 0
    /// or 9 for Neclec, matches no branch and leaves that object's sprite as set in the scene.
    /// </summary>
    void Start()
    {
        
        // Values 1 to 8 select Necleses/Nec1 through Nec8. The object named Neclec is looked up
        // again in each branch, but only one branch runs.
        if (GameManager.Instance.Neclec == 1)
        {
            // Resources.Load looks the path up under a Resources folder. If no Sprite exists at
            // that path it returns null and the renderer is left with no sprite, so asset names
            // must match these strings exactly.
            GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec1");
        }
        else if (GameManager.Instance.Neclec == 2)
        {
            GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec2");
        }
        else if (GameManager.Instance.Neclec == 3)
        {
            GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec3");
        }

        else if (GameManager.Instance.Neclec == 4)
        {
            GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec4");
        }
        else if (GameManager.Instance.Neclec == 5)
        {
            GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec5");
        }
        else if (GameManager.Instance.Neclec == 6)
        {
            GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec6");
        }
        else if (GameManager.Instance.Neclec == 7)
        {
            GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec7");
        }
        else if (GameManager.Instance.Neclec == 8)
        {
            GameObject.Find("Neclec").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Necleses/Nec8");
        }
        //Earing
        if (GameManager.Instance.Earing == 1)
        {
            // Both earring objects get the same sprite, so values 1 to 8 keep the pair matched;
            // for example, Earing 3 loads Earing/Ear3 onto Earing1 and Earing2.
            GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear1");
            GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear1");

        }
        else if (GameManager.Instance.Earing == 2)
        {
            GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear2");
            GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear2");
        }
        else if (GameManager.Instance.Earing == 3)
        {
            GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear3");
            GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear3");
        }
        else if (GameManager.Instance.Earing == 4)
        {
            GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear4");
            GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear4");
        }
        else if (GameManager.Instance.Earing == 5)
        {
            GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear5");
            GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear5");
        }
        else if (GameManager.Instance.Earing == 6)
        {
            GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear6");
            GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear6");
        }
        else if (GameManager.Instance.Earing == 7)
        {
            GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear7");
            GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear7");
        }
        else if (GameManager.Instance.Earing == 8)
        {
            GameObject.Find("Earing1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear8");
            GameObject.Find("Earing2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Earing/Ear8");
        }

        //Eye
        if (GameManager.Instance.Eye == 1)
        {
            // Only the object named eye2 changes here; values 1 to 6 map to Eyes/eye1 through
            // eye6, and any other value leaves eye2 as it is.
            GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye1");

        }
        else if (GameManager.Instance.Eye == 2)
        {
            GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye2");

        }
        else if (GameManager.Instance.Eye == 3)
        {
            GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye3");

        }
        else if (GameManager.Instance.Eye == 4)
        {
            GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye4");

        }
        else if (GameManager.Instance.Eye == 5)
        {
            GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye5");

        }
        else if (GameManager.Instance.Eye == 6)
        {
            GameObject.Find("eye2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Eyes/eye6");

        }

        //Stickers
        if (GameManager.Instance.Sticker == 1)
        {
            // Sticker values 1 to 6 map to Stickers/St1 through St6 on the single Sticker object.
            GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St1");

        }
        else if (GameManager.Instance.Sticker == 2)
        {
            GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St2");

        }
        else if (GameManager.Instance.Sticker == 3)
        {
            GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St3");

        }
        else if (GameManager.Instance.Sticker == 4)
        {
            GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St4");

        }
        else if (GameManager.Instance.Sticker == 5)
        {
            GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St5");

        }
        else if (GameManager.Instance.Sticker == 6)
        {
            GameObject.Find("Sticker").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Stickers/St6");

        }
       //Hair
        if (GameManager.Instance.Hair == 1)
        {
            // Hair values 1 to 8 map to Hairs/Hair1 through Hair8.
            GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair1");

        }
        else if (GameManager.Instance.Hair == 2)
        {
            GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair2");

        }
        else if (GameManager.Instance.Hair == 3)
        {
            GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair3");

        }
        else if (GameManager.Instance.Hair == 4)
        {
            GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair4");

        }
        else if (GameManager.Instance.Hair == 5)
        {
            GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair5");

        }
        else if (GameManager.Instance.Hair == 6)
        {
            GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair6");

        }
        else if (GameManager.Instance.Hair == 7)
        {
            GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair7");

        }
        else if (GameManager.Instance.Hair == 8)
        {
            GameObject.Find("Hair").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Hairs/Hair8");

        }
        //Lips
        if (GameManager.Instance.Lips == 1)
        {
            // Lips values 1 to 6 load D6s/Lip1 through Lip6.
            GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip1");

        }
        else if (GameManager.Instance.Lips == 2)
        {
            GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip2");

        }
        else if (GameManager.Instance.Lips == 3)
        {
            GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip3");

        }
        else if (GameManager.Instance.Lips == 4)
        {
            GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip4");

        }
        else if (GameManager.Instance.Lips == 5)
        {
            GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip5");

        }
        else if (GameManager.Instance.Lips == 6)
        {
            GameObject.Find("Lips").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D6s/Lip6");

        }

        //Shirt
        if (GameManager.Instance.ShirtType == 1)
        {
            // ShirtType 1 to 11 selects folder Dress1 to Dress11. The body takes that folder's
            // Body sprite and both upper-arm objects take its URA sprite, so one value sets three
            // renderers together; for example, ShirtType 10 reads Dress10/Body and Dress10/URA.
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/URA");


        }
        else if (GameManager.Instance.ShirtType == 2)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/URA");


        }
        else if (GameManager.Instance.ShirtType == 3)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/URA");


        }
        else if (GameManager.Instance.ShirtType == 4)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/URA");


        }
        else if (GameManager.Instance.ShirtType == 5)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/URA");


        }
        else if (GameManager.Instance.ShirtType == 6)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/URA");


        }
        else if (GameManager.Instance.ShirtType == 7)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/URA");


        }
        else if (GameManager.Instance.ShirtType == 8)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/URA");


        }
        else if (GameManager.Instance.ShirtType == 9)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/URA");


        }
        else if (GameManager.Instance.ShirtType == 10)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/URA");


        }
        else if (GameManager.Instance.ShirtType == 11)
        {
            GameObject.Find("Body").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress11/Body");
            GameObject.Find("ULArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress11/URA");
            GameObject.Find("URArm").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress11/URA");


        }
        //Pent
        if (GameManager.Instance.PentType == 1)
        {
            
            // PentType 1 to 10 draws from the same Dress1 to Dress10 folders as the shirt but is
            // chosen separately, so a Dress2 shirt can pair with Dress7 legs. Each branch sets
            // four leg renderers: URLeg gets URL, ULLeg gets ULL, and both lower legs get LLL.
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress1/LLL");


        }
        else if (GameManager.Instance.PentType == 2)
        {
           
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress2/LLL");


        }
        else if (GameManager.Instance.PentType == 3)
        {
           
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress3/LLL");


        }
        else if (GameManager.Instance.PentType == 4)
        {
            
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress4/LLL");


        }
        else if (GameManager.Instance.PentType == 5)
        {
          
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress5/LLL");


        }
        else if (GameManager.Instance.PentType == 6)
        {
           
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress6/LLL");


        }
        else if (GameManager.Instance.PentType == 7)
        {
           
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress7/LLL");


        }
        else if (GameManager.Instance.PentType == 8)
        {
            
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress8/LLL");


        }
        else if (GameManager.Instance.PentType == 9)
        {
            
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress9/LLL");


        }
        else if (GameManager.Instance.PentType == 10)
        {
            
            GameObject.Find("URLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/URL");
            GameObject.Find("ULLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/ULL");
            GameObject.Find("LRLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/LLL");
            GameObject.Find("LLLeg").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Dress10/LLL");


        }

        //Sendel
        if (GameManager.Instance.SendelType == 1)
        {
            // SendelType 1 to 12 loads D9s/L91 through L102, so the file number is 90 plus the
            // value; for example, SendelType 10 gives L100 and 12 gives L102. Both shoes share one
            // sprite.
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L91");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L91");

        }
        else if (GameManager.Instance.SendelType == 2)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L92");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L92");

        }
        else if (GameManager.Instance.SendelType == 3)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L93");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L93");

        }
        else if (GameManager.Instance.SendelType == 4)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L94");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L94");

        }
        else if (GameManager.Instance.SendelType == 5)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L95");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L95");

        }
        else if (GameManager.Instance.SendelType == 6)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L96");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L96");
        }
        else if (GameManager.Instance.SendelType == 7)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L97");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L97");

        }
        else if (GameManager.Instance.SendelType == 8)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L98");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L98");

        }
        else if (GameManager.Instance.SendelType == 9)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L99");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L99");

        }
        else if (GameManager.Instance.SendelType == 10)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L100");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L100");

        }
        else if (GameManager.Instance.SendelType == 11)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L101");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L101");

        }
        else if (GameManager.Instance.SendelType == 12)
        {
            GameObject.Find("LeftShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L102");
            GameObject.Find("RightShoe").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("D9s/L102");

        }


        //Wall

        if (GameManager.Instance.Wall == 1 )
        {
            // Wall values 1 to 4 map to Walls/Wall1 through Wall4.
            GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Walls/Wall1");
        }
        else if (GameManager.Instance.Wall == 2)
        {
            GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Walls/Wall2");
        }
        else if (GameManager.Instance.Wall == 3)
        {
            GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Walls/Wall3");
        }
        else if (GameManager.Instance.Wall == 4)
        {
            GameObject.Find("Wall").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Walls/Wall4");
        }

        //Curtain


        if (GameManager.Instance.Curtain == 1 )
        {
            // Curtain values 1 to 5 map to Curtains/C1 through C5.
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C1");
        }
        else if (GameManager.Instance.Curtain == 2)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C2");
        }
        else if (GameManager.Instance.Curtain == 3)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C3");
        }
        else if (GameManager.Instance.Curtain == 4)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C4");
        }
        else if (GameManager.Instance.Curtain == 5)
        {
            GameObject.Find("Curtain").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Curtains/C5");
        }









        //Floor

        if (GameManager.Instance.Floor == 1 )
        {
            // Floor values 1 to 5 map to Floor/F1 through F5 on the object also named Floor.
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F1");
        }
        else if (GameManager.Instance.Floor == 2)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F2");
        }
        else if (GameManager.Instance.Floor == 3)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F3");
        }
        else if (GameManager.Instance.Floor == 4)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F4");
        }
        else if (GameManager.Instance.Floor == 5)
        {
            GameObject.Find("Floor").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Floor/F5");
        }



        // Scales DB3 in local space to 0.75 on x and y over one second with an elastic ease, which
        // overshoots and then settles. When it finishes, iTween sends the message ScoreShow to
        // this GameObject, so ScoreShow must keep that exact name on a component of this object.
        // This call is the last step of Start, so every sprite is already set when the sequence
        // begins.
        iTween.ScaleTo(GameObject.Find("DB3"), iTween.Hash("y", 0.75f, "x",0.75f, "time", 1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", "ScoreShow", "oncompletetarget", this.gameObject));






    }

    /// <summary>
    /// Second step of the sequence, reached from the DB3 tween in Start. It starts sounds and
    /// particle effects together as DB3 finishes growing, writes two random scores, and schedules
    /// Winning three seconds later.
    /// </summary>
    void ScoreShow()
    {
        GameObject.Find("task2").GetComponent<AudioSource>().Play();
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("ParticleDance").GetComponent<ParticleSystem>().Play();
        GameObject.Find("ParticleDance2").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Particle1").GetComponent<ParticleSystem>().Play();
        // Random.Range with int arguments excludes the upper bound, so this yields 8 or 9. The
        // format {0:00} pads it to two digits, giving 08 or 09.
        GameObject.Find("Score").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", Random.Range(8, 10));
        // Likewise this gives 5 or 6, shown as 05 or 06. Both scores are drawn fresh on each run
        // and are not computed from the choices applied in Start.
        GameObject.Find("Score2").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", Random.Range(5, 7));
        // Invoke finds Winning by its name string on this MonoBehaviour, so renaming Winning
        // without changing this string stops the call from reaching it, and no compile error shows
        // it.
        Invoke("Winning", 3.0f);
        
    }
    /// <summary>
    /// Third step. It shrinks DB3 back to zero over one second and starts the blackbg animation at
    /// the same moment. Certificate runs only after the shrink ends, about four seconds after
    /// ScoreShow began (three seconds of Invoke delay plus one second of tween).
    /// </summary>
    void Winning()
    {
        // The oncomplete message Certificate goes to this GameObject, so the certificate step
        // depends on this tween reaching its end.
        iTween.ScaleTo(GameObject.Find("DB3"), iTween.Hash("y", 0f, "x", 0f, "time", 1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", "Certificate", "oncompletetarget", this.gameObject));
        // The Animator is enabled before Play because a disabled Animator does not update, so Play
        // alone would not show the blackbg state.
        GameObject.Find("blackbg").GetComponent<Animator>().enabled = true;
        GameObject.Find("blackbg").GetComponent<Animator>().Play("blackbg");

    }
    /// <summary>
    /// Last step, invoked three seconds after Certificate. It hides Doll2 and the certificate,
    /// swings the two lights, plays the final doll animation with sounds and particles, and moves
    /// the Home, Replay and Rate objects to fixed local positions. Nothing is scheduled after it.
    /// </summary>
    void EndFinaly()
    {
        // Doll2 must be assigned in the Inspector, because SetActive on an unassigned field throws
        // and stops the rest of this method.
        Doll2.SetActive(false);
        // Shrinks the certificate to zero in half a second. Its oncomplete names no step of this
        // class, so the sequence does not continue from this tween.
        iTween.ScaleTo(GameObject.Find("Certificate"), iTween.Hash("y", 0f, "x", 0f, "time", 0.5f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));

        // Rotates the two lights in local space to z angles of 21.24 and -20.64 degrees over one
        // second at constant speed, both at the same time.
        iTween.RotateTo(GameObject.Find("BigLight"), iTween.Hash("z", 21.24f, "time", 1f, "isLocal", true, "easeType", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));
        iTween.RotateTo(GameObject.Find("BigLight2"), iTween.Hash("z", -20.64f, "time", 1f, "isLocal", true, "easeType", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));


        // Plays the DollFinalHappy state directly by state name on the Animator of the object
        // named DollEnd.
        GameObject.Find("DollEnd").GetComponent<Animator>().Play("DollFinalHappy");
        GameObject.Find("task1").GetComponent<AudioSource>().Play();
        GameObject.Find("Cheering2").GetComponent<AudioSource>().Play();
        GameObject.Find("Yee").GetComponent<AudioSource>().Play();
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        GameObject.Find("Particle44").GetComponent<ParticleSystem>().Play();
        GameObject.Find("ParticleFinal").GetComponent<ParticleSystem>().Play();
        // The only place in this class that positions these three objects; until this call they
        // stay where the scene put them.
        GameObject.Find("Home").transform.localPosition = new Vector3(3.49f, 1.16f, 0f);
        GameObject.Find("Replay").transform.localPosition = new Vector3(3.54f, -1.52f, 0f);
        GameObject.Find("Rate").transform.localPosition = new Vector3(3.53f, -0.17f, 0f);
    }
    /// <summary>
    /// Fourth step, called by iTween when the DB3 shrink in Winning ends. It grows the Certificate
    /// object to scale 1 over one second, fills in the name, plays a sound and effects, and
    /// schedules EndFinaly three seconds later.
    /// </summary>
    void Certificate()
    {
        iTween.ScaleTo(GameObject.Find("Certificate"), iTween.Hash("y", 1f, "x", 1f, "time", 1f, "isLocal", true, "easeType", iTween.EaseType.easeOutElastic, "oncomplete", string.Empty, "oncompletetarget", this.gameObject));

        // Shows GameManager.Instance.concatNameFinal on the object named Name. Home clears that
        // value before returning to the main menu, while Replay keeps it.
        GameObject.Find("Name").GetComponent<tk2dTextMesh>().text = GameManager.Instance.concatNameFinal;
        GameObject.Find("task").GetComponent<AudioSource>().Play();
        GameObject.Find("ParticleFinal").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Cheering2").GetComponent<AudioSource>().Play();
        // Invoke uses the method name string, so EndFinaly must keep this exact spelling for the
        // sequence to finish.
        Invoke("EndFinaly", 3f);
    }

    /// <summary>
    /// Not called within this class. It resets the stored name to empty so the next certificate
    /// starts without it, then loads the scene named MainMenu.
    /// </summary>
    void Home()
    {
        GameManager.Instance.concatNameFinal = string.Empty;
        // The scene is loaded by name, so MainMenu must be included in the build's scene list.
        Application.LoadLevel("MainMenu");
    }
    void Replay()
    {
        // Not called within this class. It loads Scene3 without clearing concatNameFinal, so the
        // stored name survives a replay, unlike with Home.
        Application.LoadLevel("Scene3");
    }
    void Rate()
    {
        // FindObjectOfType returns the first active RateUSDailouge in the loaded scenes. If there
        // is none it returns null, and the ShowCallOut call then throws a NullReferenceException.
        FindObjectOfType<RateUSDailouge>().ShowCallOut();
    }





    // Update is called once per frame
    void Update()
    {

    }
}
