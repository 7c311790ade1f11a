/*
 * Sets the scene's lighting for the current hunt's time of day, once, when the component starts,
 * and only when SnapToCenter.currentArea is 1. Start reads a time string from
 * ProgressionHuntManager.GamePlayTime, turns it into four static flags, and then runs the branch
 * in which that flag alone is true. That branch calls InitLightmaps, which reads the same flags to
 * load six baked lightmap textures, and then sets the skybox, fog, ambient light, grass texture
 * and the two light objects. The flags are public and static, so they stay set after the scene
 * ends and other code can read them.
 */
using UnityEngine;

public class LightmapManager : MonoBehaviour 
{
    public static bool isDay ;
    public static bool isNight ;
    public static bool isDawn;
    public static bool isDusk;
    public Material middaySkybox;
    public Material moonlightSkybox;
    public Material dawnSkybox;
    public Material duskSkybox;
    public Material grassMaterial;
    public Texture grassMiddayTexture;
    public Texture grassMoonlightTexture;

    public GameObject KeyLight;
    public GameObject DirectionalLightEpx; 
    public GameObject ActionCamera;

    void Start () 
    {
        // This stays empty when ProgressionHuntNumber is 0 or below. Then no time string matches,
        // the flags keep the values left by an earlier Start, and those old values choose the
        // lighting.
        string timeOfDay = string.Empty;
        // Hunt numbers start at 1, so hunt 3 reads GamePlayTime[2]. Trim removes surrounding
        // spaces, so a cell holding "dusk " still matches.
        if(ProShopManager.ProgressionHuntNumber > 0)
        timeOfDay = ProgressionHuntManager.GamePlayTime[ProShopManager.ProgressionHuntNumber - 1 ].Trim();

        // Any other area skips both the flag changes and all the lighting changes.
        if(SnapToCenter.currentArea == 1) 
        {
        // The comparisons are case-sensitive, so "Midday" matches no branch.
        if(timeOfDay == "midday")
            {
            // ActionCamera must carry a PP_NightVisionViewer component. Only midday and moonlight
            // switch the night-vision effect; dawn and dusk leave it in whatever state it was
            // already in.
            ActionCamera.GetComponent<PP_NightVisionViewer>().enabled = false;
            isDay = true; 
            isNight = false;
            isDawn = false;
            isDusk = false;
            }
        else if(timeOfDay == "moonlight")
            {
            ActionCamera.GetComponent<PP_NightVisionViewer>().enabled = true;
            isDay = false;
            isNight = true;
            isDawn = false;
            isDusk = false;
            }
        else if(timeOfDay == "dawn")
            {
            isDay = false;
            isNight = false;
            isDawn = true;
            isDusk = false;
            }
        else if(timeOfDay == "dusk")
            {
            isDay = false;
            isNight = false;
            isDawn = false;
            isDusk = true;
            }

        // Each lighting branch needs exactly one flag set. If all four are still false, as on a
        // first run with no matching time, no branch runs and the scene keeps its own lighting.
        if(isNight == true && isDay == false && isDawn == false && isDusk == false)
            {
            InitLightmaps();
            RenderSettings.skybox = moonlightSkybox;
            RenderSettings.fogColor = new Color32 (6, 19, 38, 255);        
            RenderSettings.fogDensity = 0.006f;
            RenderSettings.ambientLight = new Color32 (81, 88, 99, 255);  
            grassMaterial.mainTexture = grassMoonlightTexture;    
            KeyLight.GetComponent<Light>().color = new Color32 (249, 206, 171, 255);  
            DirectionalLightEpx.GetComponent<Light>().enabled = false; 
            }    
        
        else if(isNight == false && isDay == true && isDawn == false && isDusk == false)
            {
            InitLightmaps();
            RenderSettings.skybox = middaySkybox;
            RenderSettings.fogColor = new Color32 (92, 111, 114, 255);
            RenderSettings.fogDensity = 0.009f;
            RenderSettings.ambientLight = new Color32 (206, 206, 206, 255); 
            grassMaterial.mainTexture = grassMiddayTexture;   
            KeyLight.GetComponent<Light>().color = new Color32 (249, 206, 171, 255);
            DirectionalLightEpx.GetComponent<Light>().enabled = true;
            }

        else if(isNight == false && isDay == false && isDawn == true && isDusk == false)
            {
            InitLightmaps();
            RenderSettings.skybox = dawnSkybox;
            RenderSettings.fogColor = new Color32 (137, 137, 137, 255);
            RenderSettings.fogDensity = 0.0055f;
            // Only dawn and dusk set the fog start and end distances; night and midday leave them
            // at their current values. These distances apply only in linear fog mode, while
            // fogDensity applies to the exponential modes.
            RenderSettings.fogStartDistance = 55.47f;
            RenderSettings.fogEndDistance = -37.62f;
            RenderSettings.ambientLight = new Color32 (93, 94, 62, 255); 
            grassMaterial.mainTexture = grassMiddayTexture;   
            KeyLight.GetComponent<Light>().color = new Color32 (71, 93, 128, 255);
            DirectionalLightEpx.GetComponent<Light>().enabled = false;
            }        

        else if(isNight == false && isDay == false && isDawn == false && isDusk == true)
            {
            InitLightmaps();
            RenderSettings.skybox = duskSkybox;
            RenderSettings.fogColor = new Color32 (255, 220, 171, 255);    
            RenderSettings.fogDensity = 0.00222f;
            RenderSettings.fogStartDistance = 55.47f;
            RenderSettings.fogEndDistance = -37.62f;
            RenderSettings.ambientLight = new Color32 (107, 107, 107, 255);   
            grassMaterial.mainTexture = grassMiddayTexture;   
            KeyLight.GetComponent<Light>().color = new Color32 (71, 93, 128, 255); 
            DirectionalLightEpx.GetComponent<Light>().enabled = false;
            }        
        }
    }
	
	void Update () 
    {
	}

    /// <summary>
    /// Builds a six-slot lightmap array. Each slot's lightmapFar is loaded from Resources at
    /// &lt;folder&gt;/LightmapFar-0 through LightmapFar-5, and the folder is chosen by the single
    /// time flag that is set. Only lightmapFar is filled. A missing texture, or no set flag, leaves
    /// that slot's texture null. Start must set the flags before calling this.
    /// </summary>
    void InitLightmaps()
        {
        LightmapData[] lightmapsArray = new LightmapData[6];
            for(int i = 0; i < 6; ++i)
            {
            lightmapsArray[i] = new LightmapData();
                if(isNight == true && isDay == false && isDawn == false && isDusk == false)
                    {
                    lightmapsArray[i].lightmapFar = Resources.Load("Mission1_MoonLight/LightmapFar-" + i, typeof(Texture2D)) as Texture2D;     
                    }    
                else if(isNight == false && isDay == true  && isDawn == false && isDusk == false)
                    {
                    lightmapsArray[i].lightmapFar = Resources.Load("Test_mission1/LightmapFar-" + i, typeof(Texture2D)) as Texture2D;     
                    }      
                else if(isNight == false && isDay == false && isDawn == true && isDusk == false)
                    {
                     lightmapsArray[i].lightmapFar = Resources.Load("SoutheastDawn/LightmapFar-" + i, typeof(Texture2D)) as Texture2D;    
                    }          
            
                 else if(isNight == false && isDay == false && isDawn == false && isDusk == true)
                    {
                    lightmapsArray[i].lightmapFar = Resources.Load("SoutheastDusk/LightmapFar-" + i, typeof(Texture2D)) as Texture2D;       
                    }          
            }
        // Assigning the array replaces all of the scene's current lightmaps in one step.
        LightmapSettings.lightmaps = lightmapsArray;
        }
}
