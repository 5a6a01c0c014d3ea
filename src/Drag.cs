/*
 * Lets a sprite be dragged with the mouse or a single touch. What happens on press, move and
 * release depends on the loaded build index (2, 5, 7 or 9) and on the object's name. OnMouseDown
 * stores the grab offset and the start position, raises the item's sorting order and pauses its
 * iTween animation. OnMouseDrag moves the item, and when its position falls inside a named target
 * rectangle it plays a sound, removes its own Drag and collider, and calls that scene's script.
 * OnMouseUp puts the item back and resumes the animation. The start position is static, so every
 * Drag instance shares one slot, and each handler ends by raising its matching event.
 */
using UnityEngine;

/// <summary>
/// OnMouseDown, OnMouseDrag and OnMouseUp only fire for an object with a collider under the
/// pointer, so Unity adds a BoxCollider2D when this component is added. Destroying that collider on
/// a successful drop is part of what stops further mouse callbacks for the object.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class Drag : MonoBehaviour
{
    public GameObject Rect1;


  
   /// <summary>
   /// This field is only read and never assigned, so its z stays 0. Both screen-to-world
   /// conversions use that same depth, which keeps the offset taken on press consistent with the
   /// positions computed while dragging.
   /// </summary>
   private Vector3 screenPoint;
    /// <summary>
    /// Vector from the pointer's world point to the object's position at press time; adding it back
    /// while dragging keeps the grab point under the pointer. Example with the camera at z -10: an
    /// object at (2,3,0) and a pointer point of (1.5,2,-10) give offset (0.5,1,10). A later pointer
    /// point of (4,1,-10) then places the object at (4.5,2,0), so its z is kept as long as the
    /// camera does not move.
    /// </summary>
    private Vector3 offset;

    //Record of object position
    public static Vector2 setPosOnUP;

    // Use this for initialization
    void Start()
    {
        //Disable multi touching (optional)
        Input.multiTouchEnabled = false;
    }



    /// <summary>
    /// Runs once when a press lands on this object's collider. The offset and the return position
    /// are taken first, before any scene-specific change, so a later release can put the object
    /// back where the press began. setPosOnUP is static, so a press on any other Drag object
    /// replaces it. Start turns multi touch off, which keeps to one press at a time and so keeps
    /// this single slot meaningful.
    /// </summary>
    void OnMouseDown()
    {
        // Converts the pointer's screen position at depth screenPoint.z and subtracts it from the
        // object's position; OnMouseDrag adds this value back on every frame.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // Only x and y are kept here because the field is a Vector2. When OnMouseUp writes it back
        // to transform.position, it converts to a Vector3 with z 0.
        setPosOnUP = gameObject.transform.position;

      
        // Build index 7 covers the items c1 to c6 and cocos1, and each gets the same press
        // treatment. The checks are separate ifs rather than else-if, but the names differ, so at
        // most one block runs for a given object.
        if (Application.loadedLevel == 7)
        {
            
            if (transform.name == "c1")
            {
                // Shows the mesh of indication_1 while an item is held. OnMouseDrag hides it again
                // on a successful drop, and OnMouseUp hides it on release.
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                
                // Order 12 draws the held item above the rest of the scene. A drop lowers it to 4,
                // while a plain release leaves it at 12.
                transform.GetComponent<Renderer>().sortingOrder = 12;
                // Pausing the item's iTween animation keeps it from moving or scaling under the
                // pointer. OnMouseUp resumes the animation and a drop stops it. The item is looked
                // up by name, so this relies on the scene having a single active object called c1.
                iTween.Pause(GameObject.Find("c1"));
                // Resets whatever scale the paused tween had reached, so the item is dragged at
                // its normal size.
                GameObject.Find("c1").transform.localScale = new Vector2(1f, 1f); 

            }
            // c2 through c6 repeat the c1 steps exactly, each looked up by its own name.
            if (transform.name == "c2")
            {
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
            
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("c2"));
                GameObject.Find("c2").transform.localScale = new Vector2(1f, 1f); 
            }
            	

            if (transform.name == "c3")
            {
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("c3"));
                GameObject.Find("c3").transform.localScale = new Vector2(1f, 1f); 
            }
         	

            if (transform.name == "c4")
            {
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("c4"));
                GameObject.Find("c4").transform.localScale = new Vector2(1f, 1f);
            }
         	

            if (transform.name == "c5")
            {
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("c5"));
                GameObject.Find("c5").transform.localScale = new Vector2(1f, 1f);
            }
          	

            if (transform.name == "c6")
            {
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("c6"));
                GameObject.Find("c6").transform.localScale = new Vector2(1f, 1f);
            }
          	

            // cocos1 is pressed the same way; on a drop, OnMouseDrag calls script_8.cocos1 for it
            // rather than one of the c methods.
            if (transform.name == "cocos1")
            {
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("cocos1"));
                GameObject.Find("cocos1").transform.localScale = new Vector2(1f, 1f);
            }
        }

        // Build index 5 covers pieces named 1 to 5. Unlike the other scenes, this one leaves
        // indication_1 alone and changes only the sorting order, tween and scale.
        if (Application.loadedLevel == 5)
        {

            if (transform.name == "1")
            {
                transform.GetComponent<Renderer>().sortingOrder = 12;

                iTween.Pause(GameObject.Find("1"));
                GameObject.Find("1").transform.localScale = new Vector2(1f, 1f);
            }
            if (transform.name == "2")
            {
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("2"));
                GameObject.Find("2").transform.localScale = new Vector2(1f, 1f);
            }
            if (transform.name == "3")
            {
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("3"));
                GameObject.Find("3").transform.localScale = new Vector2(1f, 1f);
            }
            if (transform.name == "4")
            {
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("4"));
                GameObject.Find("4").transform.localScale = new Vector2(1f, 1f);
            }
            if (transform.name == "5")
            {
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("5"));
                GameObject.Find("5").transform.localScale = new Vector2(1f, 1f);
            }

            

        }
        //////////////make up

        if (Application.loadedLevel == 9)
        {

            // Build index 9: the colour item that reacts is the object whose name equals the
            // string color_manager.getcolor() returns. This lets one script serve several items
            // while only the selected one responds. The same call is repeated for the lookups
            // below, so it must keep returning this object's name for them to reach it.
            if (transform.name == color_manager.getcolor())
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;

                // Pauses and rescales the object found by that name, which is this same object
                // once the name check above has passed.
                iTween.Pause(GameObject.Find(color_manager.getcolor()));
                GameObject.Find(color_manager.getcolor()).transform.localScale = new Vector2(1f, 1f);
            }
            // The cap is matched by its fixed name, whatever the current colour choice is.
            if (transform.name == "cap")
            {
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Pause(GameObject.Find("cap"));
                GameObject.Find("cap").transform.localScale = new Vector2(1f, 1f);
            }           

        }


        /////////////////////////*powder*/////////////////

        if (Application.loadedLevel == 2)
        {

            // Build index 2 covers three bowl fronts, each with a front, powder and bowl layer.
            // Holding a front lifts the three layers to 12, 11 and 10, so they stay stacked in the
            // same order above the rest of the scene while the front is moved.
            if (transform.name == "bowl1_front")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                // The powder and bowl layers are found by fixed names, so each front is tied to
                // its own layers only through this numbering in the names.
                GameObject.Find("bowl1_powder").transform.GetComponent<Renderer>().sortingOrder = 11;
                GameObject.Find("bowl_1").transform.GetComponent<Renderer>().sortingOrder = 10;

                iTween.Pause(GameObject.Find("bowl1_front"));
                GameObject.Find("bowl1_front").transform.localScale = new Vector2(1f, 1f);
            }
            // Bowl 2 and bowl 3 repeat these steps with their own numbered powder and bowl
            // objects.
            if (transform.name == "bowl2_front")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                GameObject.Find("bowl2_powder").transform.GetComponent<Renderer>().sortingOrder = 11;
                GameObject.Find("bowl_2").transform.GetComponent<Renderer>().sortingOrder = 10;
                iTween.Pause(GameObject.Find("bowl2_front"));
                GameObject.Find("bowl2_front").transform.localScale = new Vector2(1f, 1f);
            }
            if (transform.name == "bowl3_front")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
                transform.GetComponent<Renderer>().sortingOrder = 12;
                GameObject.Find("bowl3_powder").transform.GetComponent<Renderer>().sortingOrder = 11;
                GameObject.Find("bowl_3").transform.GetComponent<Renderer>().sortingOrder = 10;
                iTween.Pause(GameObject.Find("bowl3_front"));
                GameObject.Find("bowl3_front").transform.localScale = new Vector2(1f, 1f);
            }
        
        }

        



        // Subscribers run after the scene-specific work, so they see the raised sorting order and
        // the paused tween. The null check is needed because an event with no subscribers is null.
        if (ActionDownEvent != null)
        {
            ActionDownEvent();

        }
    }

    /// <summary>
    /// Called every frame while a press that began on this collider is held. The object is moved
    /// first, and then its new position is tested against the scene's target area. A drop therefore
    /// counts as soon as the position enters the area, without waiting for release.
    /// </summary>
    void OnMouseDrag()
    {

        // Uses the same depth as OnMouseDown, so adding offset puts the original grab point back
        // under the pointer.
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;

        /////////////////////////make up/////////////////////////////////

        if (Application.loadedLevel == 9)
        {
            // The test uses curPosition, which is the object's own position, not the pointer, and
            // all four comparisons are strict. With rect1 bounds from (-1,-1) to (1,1), a position
            // of (0.5,0.2) counts as inside, while (1,0) on the edge does not. rect1 is looked up
            // again for every comparison and must exist with a Renderer; otherwise GameObject.Find
            // returns null and the call on it throws.
            if (curPosition.x > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.y)
                        {
                            
                                // Only the item matching the current colour name reacts here;
                                // anything else passing over rect1 simply keeps following the
                                // pointer.
                                if (transform.name == color_manager.getcolor())
                                {
                                    // Every drop in the scenes below runs the same sequence: play
                                    // click_sound, hide indication_1, lower the sorting order,
                                    // stop the tween, destroy this Drag and the BoxCollider2D,
                                    // then call the scene script.
                                    GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                    GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                                    // The placed colour item ends at order 3, and the cap below
                                    // ends at 8, so the cap draws above it.
                                    transform.GetComponent<Renderer>().sortingOrder = 3;
                                    // Stop ends the tween rather than pausing it, so the item
                                    // keeps the position it was dropped at.
                                    iTween.Stop(GameObject.Find(color_manager.getcolor()));
                                    Debug.Log("hello");
                                    // Destroy takes effect at the end of the frame, so the rest of
                                    // this method still runs, including ActionMoveEvent. From the
                                    // next frame the object has no Drag and no collider, so
                                    // OnMouseUp never runs for it and it stays where it was
                                    // dropped instead of returning to setPosOnUP.
                                    Destroy(GameObject.Find(color_manager.getcolor()).GetComponent<Drag>());

                                    Destroy(GameObject.Find(color_manager.getcolor()).GetComponent<BoxCollider2D>());

                                    Destroy(GameObject.Find(color_manager.getcolor()).AddComponent<ScaleBtnEffect>());
                                    // Hands control to the script_10 component on scene_10, which
                                    // must be present whenever build index 9 is loaded.
                                    GameObject.Find("scene_10").GetComponent<script_10>().lipstick();
                                }

                                    // The cap's drop uses the same sequence, with sorting order 8
                                    // and script_10.cap as the callback.
                                    if (transform.name == "cap")
                                    {
                                        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                        GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                                        transform.GetComponent<Renderer>().sortingOrder = 8;
                                        iTween.Stop(GameObject.Find("cap"));
                                        Destroy(GameObject.Find("cap").GetComponent<Drag>());

                                        Destroy(GameObject.Find("cap").GetComponent<BoxCollider2D>());

                                        Destroy(GameObject.Find("cap").AddComponent<ScaleBtnEffect>());
                                        GameObject.Find("scene_10").GetComponent<script_10>().cap();
                                    }
                             
                           
                        }
                        
                    }
                    
                }
             
            }
        }

        // In build index 7, every item, c1 to c6 and cocos1, shares the single target rect1. Each
        // drop calls the script_8 method of the same name on scene_8.
        if (Application.loadedLevel == 7)
        {
            if (curPosition.x > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.y)
                        {
                            if (transform.name == "cocos1")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                // Order 4 sets the dropped item below anything drawn at a higher
                                // order, such as an item currently held at 12.
                                transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("cocos1"));
                                Debug.Log("hello");
                                Destroy(GameObject.Find("cocos1").GetComponent<Drag>());

                                Destroy(GameObject.Find("cocos1").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("cocos1").AddComponent<ScaleBtnEffect>());
                                // The callback comes last, after the item's own state is settled
                                // and its components are scheduled for removal.
                                GameObject.Find("scene_8").GetComponent<script_8>().cocos1();
                            }


                            if (transform.name == "c1")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("c1"));
                                Debug.Log("hello");
                                Destroy(GameObject.Find("c1").GetComponent<Drag>());

                                Destroy(GameObject.Find("c1").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("c1").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_8").GetComponent<script_8>().c1();
                            }
                            if (transform.name == "c2")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("c2"));
                                Debug.Log("hello");
                                Destroy(GameObject.Find("c2").GetComponent<Drag>());

                                Destroy(GameObject.Find("c2").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("c2").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_8").GetComponent<script_8>().c2();
                            }


                            if (transform.name == "c3")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("c3"));
                                Debug.Log("hello");
                                Destroy(GameObject.Find("c3").GetComponent<Drag>());

                                Destroy(GameObject.Find("c3").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("c3").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_8").GetComponent<script_8>().c3();
                            }


                            if (transform.name == "c4")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("c4"));
                                Debug.Log("hello");
                                Destroy(GameObject.Find("c4").GetComponent<Drag>());

                                Destroy(GameObject.Find("c4").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("c4").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_8").GetComponent<script_8>().c4();
                            }


                            if (transform.name == "c5")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("c5"));
                                Debug.Log("hello");
                                Destroy(GameObject.Find("c5").GetComponent<Drag>());

                                Destroy(GameObject.Find("c5").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("c5").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_8").GetComponent<script_8>().c5();
                            }


                            if (transform.name == "c6")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("c6"));
                                Debug.Log("hello");
                                Destroy(GameObject.Find("c6").GetComponent<Drag>());

                                Destroy(GameObject.Find("c6").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("c6").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_8").GetComponent<script_8>().c6();
                            }
                        }
                    }
                }

            }
        }
        ////////////////////////powder//////////////////////////////////

        if (Application.loadedLevel == 2)
        {
            // In build index 2, all three bowl fronts share rect1 as their target.
            if (curPosition.x > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.y)
                        {
                            if (transform.name == "bowl1_front")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                // On a drop the three layers go to 7, 5 and 4, the same values
                                // OnMouseUp uses. This keeps the front over the powder over the
                                // bowl, while placing them below held items at 10 to 12.
                                transform.GetComponent<Renderer>().sortingOrder = 7;
                                GameObject.Find("bowl1_powder").transform.GetComponent<Renderer>().sortingOrder = 5;
                                GameObject.Find("bowl_1").transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("bowl1_front"));
                                // Only the front loses its Drag and collider; the powder and bowl
                                // layers are changed only through their sorting orders.
                                Destroy(GameObject.Find("bowl1_front").GetComponent<Drag>());

                                Destroy(GameObject.Find("bowl1_front").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("bowl1_front").AddComponent<ScaleBtnEffect>());
                                // Each bowl reports to its own script_3 method: bowl1, bowl2 or
                                // bowl3.
                                GameObject.Find("scene_3").GetComponent<script_3>().bowl1();
                            }
                            if (transform.name == "bowl2_front")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                transform.GetComponent<Renderer>().sortingOrder = 7;
                                GameObject.Find("bowl2_powder").transform.GetComponent<Renderer>().sortingOrder = 5;
                                GameObject.Find("bowl_2").transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("bowl2_front"));
                                Destroy(GameObject.Find("bowl2_front").GetComponent<Drag>());

                                Destroy(GameObject.Find("bowl2_front").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("bowl2_front").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_3").GetComponent<script_3>().bowl2();
                            }
                            if (transform.name == "bowl3_front")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                                
                                transform.GetComponent<Renderer>().sortingOrder = 7;
                                GameObject.Find("bowl3_powder").transform.GetComponent<Renderer>().sortingOrder = 5;
                                GameObject.Find("bowl_3").transform.GetComponent<Renderer>().sortingOrder = 4;
                                iTween.Stop(GameObject.Find("bowl3_front"));
                                Destroy(GameObject.Find("bowl3_front").GetComponent<Drag>());

                                Destroy(GameObject.Find("bowl3_front").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("bowl3_front").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_3").GetComponent<script_3>().bowl3();
                            }
                         
                        }
                    }
                }

            }
        }

        // In build index 5, unlike the other scenes, each piece has its own target: rect1 to rect5
        // for pieces 1 to 5. All five rectangles are looked up on every frame of every drag,
        // whatever the piece's name, so all five must exist in this scene.
        if (Application.loadedLevel == 5)
        {
            if (curPosition.x > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.y)
                        {
                            // A piece counts only when it enters the rectangle with its own
                            // number; piece 2 passing over rect1 just keeps moving.
                            if (transform.name == "1")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                // A dropped piece stays at order 7, above the order 5 that
                                // OnMouseUp gives pieces released anywhere else.
                                transform.GetComponent<Renderer>().sortingOrder = 7;
                                iTween.Stop(GameObject.Find("1"));
                                Destroy(GameObject.Find("1").GetComponent<Drag>());

                                Destroy(GameObject.Find("1").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("1").AddComponent<ScaleBtnEffect>());
                                // script_6 exposes one method per piece, _1 to _5, and each is
                                // called only from the matching rectangle test.
                                GameObject.Find("scene_6").GetComponent<script_6>()._1();
                            }
                        }
                    }
                }

            }
            // Tests rect2, which matters only to piece 2; rect3 to rect5 follow for pieces 3 to 5.
            if (curPosition.x > GameObject.Find("rect2").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect2").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect2").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect2").GetComponent<Renderer>().bounds.max.y)
                        {
                            if (transform.name == "2")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                transform.GetComponent<Renderer>().sortingOrder = 7;
                                iTween.Stop(GameObject.Find("2"));
                                Destroy(GameObject.Find("2").GetComponent<Drag>());

                                Destroy(GameObject.Find("2").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("2").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_6").GetComponent<script_6>()._2();
                            }
                        }
                    }
                }

            }
            if (curPosition.x > GameObject.Find("rect3").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect3").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect3").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect3").GetComponent<Renderer>().bounds.max.y)
                        {
                            if (transform.name == "3")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                transform.GetComponent<Renderer>().sortingOrder = 7;
                                iTween.Stop(GameObject.Find("3"));
                                Destroy(GameObject.Find("3").GetComponent<Drag>());

                                Destroy(GameObject.Find("3").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("3").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_6").GetComponent<script_6>()._3();
                            }
                        }
                    }
                }

            }

            if (curPosition.x > GameObject.Find("rect4").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect4").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect4").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect4").GetComponent<Renderer>().bounds.max.y)
                        {
                            if (transform.name == "4")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                transform.GetComponent<Renderer>().sortingOrder = 7;
                                iTween.Stop(GameObject.Find("4"));
                                Destroy(GameObject.Find("4").GetComponent<Drag>());

                                Destroy(GameObject.Find("4").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("4").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_6").GetComponent<script_6>()._4();
                            }
                        }
                    }
                }

            }
            if (curPosition.x > GameObject.Find("rect5").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect5").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect5").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect5").GetComponent<Renderer>().bounds.max.y)
                        {
                            if (transform.name == "5")
                            {
                                GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
                                transform.GetComponent<Renderer>().sortingOrder = 7;
                                iTween.Stop(GameObject.Find("5"));
                                Destroy(GameObject.Find("5").GetComponent<Drag>());

                                Destroy(GameObject.Find("5").GetComponent<BoxCollider2D>());

                                Destroy(GameObject.Find("5").AddComponent<ScaleBtnEffect>());
                                GameObject.Find("scene_6").GetComponent<script_6>()._5();
                            }
                        }
                    }
                }

            }
        }
        



        // Raised on every drag frame, including the frame in which a drop scheduled this component
        // for destruction, because Destroy is deferred.
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }

    /// <summary>
    /// Runs when the press that started on this object ends, whether or not the pointer is still
    /// over it. Objects dropped on a target no longer have this component, so this handler only
    /// deals with misses, and each miss sends the object back.
    /// </summary>
    void OnMouseUp()
    {
        Cursor.visible = true;
        // Moves the object to where the last press on any Drag began, which with single touch is
        // the start of this same drag. Because the stored value is a Vector2, the z position
        // becomes 0.
        gameObject.transform.position = setPosOnUP;


        // For build index 7, release reverses the press: it hides indication_1 and resumes the
        // tween, while the sorting order stays at 12.
        if (Application.loadedLevel == 7)
        {
            if (transform.name == "c1")
            {

                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                transform.GetComponent<Renderer>().sortingOrder = 12;
                // Resume pairs with the Pause in OnMouseDown, letting the item's animation carry
                // on from where the press interrupted it.
                iTween.Resume(GameObject.Find("c1"));
                GameObject.Find("c1").transform.localScale = new Vector2(1f, 1f);

            }
            if (transform.name == "c2")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Resume(GameObject.Find("c2"));
                GameObject.Find("c2").transform.localScale = new Vector2(1f, 1f);
            }


            if (transform.name == "c3")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Resume(GameObject.Find("c3"));
                GameObject.Find("c3").transform.localScale = new Vector2(1f, 1f);
            }


            if (transform.name == "c4")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Resume(GameObject.Find("c4"));
                GameObject.Find("c4").transform.localScale = new Vector2(1f, 1f); ;
            }


            if (transform.name == "c5")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Resume(GameObject.Find("c5"));
                GameObject.Find("c5").transform.localScale = new Vector2(1f, 1f); 
            }


            if (transform.name == "c6")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Resume(GameObject.Find("c6"));
                GameObject.Find("c6").transform.localScale = new Vector2(1f, 1f); 
            }


            // cocos1 is released the same way as c1 to c6.
            if (transform.name == "cocos1")
            {
                Debug.Log("redr");
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

                transform.GetComponent<Renderer>().sortingOrder = 12;
                iTween.Resume(GameObject.Find("cocos1"));
                GameObject.Find("cocos1").transform.localScale = new Vector2(1f, 1f); 
            }

        }
       
        // In scene 5, each of the pieces "1" to "5" drops back to sorting order 5 and resumes its
        // animation.
        if (Application.loadedLevel == 5)
        {
            if (transform.name == "1" || transform.name == "2" || transform.name == "3" || transform.name == "4" || transform.name == "5")
            {
                transform.GetComponent<Renderer>().sortingOrder = 5;
                // Looks the piece up by its own name, which finds this object as long as no other
                // active object shares that name.
                iTween.Resume(GameObject.Find(transform.name));
                GameObject.Find(transform.name).transform.localScale = new Vector2(1f, 1f);
            }
        }

        

           if (Application.loadedLevel == 9)
           {
               // Uses the same name test as the press, so the item released here is the one paused
               // there, provided the returned name has not changed in between.
               if (transform.name == color_manager.getcolor())
               {

                  
                   GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                   transform.GetComponent<Renderer>().sortingOrder = 12;
                   iTween.Resume(GameObject.Find(color_manager.getcolor()));
                   GameObject.Find(color_manager.getcolor()).transform.localScale = new Vector2(1f, 1f);
               }

               // The cap is released with the same steps under its fixed name.
               if (transform.name == "cap")
               {

                   GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
                   transform.GetComponent<Renderer>().sortingOrder = 12;
                   iTween.Resume(GameObject.Find("cap"));
                   GameObject.Find("cap").transform.localScale = new Vector2(1f, 1f);
               }

           }








        if (Application.loadedLevel == 2)
        {
            // For build index 2, the three layers return to 7, 5 and 4, the same values a drop
            // uses, and indication_1 is hidden last.
            if (transform.name == "bowl1_front")
            {


                transform.GetComponent<Renderer>().sortingOrder = 7;
                GameObject.Find("bowl1_powder").transform.GetComponent<Renderer>().sortingOrder = 5;
                GameObject.Find("bowl_1").transform.GetComponent<Renderer>().sortingOrder = 4;
                iTween.Resume(GameObject.Find("bowl1_front"));
                GameObject.Find("bowl1_front").transform.localScale = new Vector2(1f, 1f);
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

            }
            if (transform.name == "bowl2_front")
            {


                transform.GetComponent<Renderer>().sortingOrder = 7;
                GameObject.Find("bowl2_powder").transform.GetComponent<Renderer>().sortingOrder = 5;
                GameObject.Find("bowl_2").transform.GetComponent<Renderer>().sortingOrder = 4;
                iTween.Resume(GameObject.Find("bowl2_front"));
                GameObject.Find("bowl2_front").transform.localScale = new Vector2(1f, 1f);
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
            }
            if (transform.name == "bowl3_front")
            {


                transform.GetComponent<Renderer>().sortingOrder = 7;
                GameObject.Find("bowl3_powder").transform.GetComponent<Renderer>().sortingOrder = 5;
                GameObject.Find("bowl_3").transform.GetComponent<Renderer>().sortingOrder = 4;
                iTween.Resume(GameObject.Find("bowl3_front"));
                GameObject.Find("bowl3_front").transform.localScale = new Vector2(1f, 1f);
                GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
            }
        
        }


       

        
        




        // Raised last, after the object has been moved back and its scene-specific state restored.
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }

    /// <summary>
    /// A single declaration creates three parameterless events, and each is raised at the end of
    /// its handler only when it has subscribers. On a dropped object they stop firing once its Drag
    /// has been destroyed.
    /// </summary>
    public event System.Action ActionDownEvent, ActionMoveEvent, ActionUpEvent;
}
