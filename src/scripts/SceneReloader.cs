/*
 * Reloads the active scene 0.5 seconds after first start. In the reloaded scene, it strips every
 * post-processing layer and volume, then clears the editor console. The static isReloaded flag
 * survives the reload and picks Start's branch, so later R reloads also take the stripping branch.
 * T clears the console.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEditor;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;

	public class SceneReloader : MonoBehaviour
	{
		private void Start()
		{
			if(!isReloaded)
            {
                StartCoroutine(Restart());
            }
			else
            {
                PostProcessLayer[] postPros = FindObjectsOfType<PostProcessLayer>();
                foreach (PostProcessLayer postPro in postPros)
                {
                    Destroy(postPro);
                }

                PostProcessVolume[] postVolumes = FindObjectsOfType<PostProcessVolume>();
                foreach (PostProcessVolume postVol in postVolumes)
                {
                    Destroy(postVol);
                }
                StartCoroutine(ClearConsole());
            } 
		}

        private void Update()
        {
            if (Input.GetKeyDown(KeyCode.R))
            {	
                SceneManager.LoadScene(SceneManager.GetActiveScene().name);
            }
			else if(Input.GetKeyDown(KeyCode.T))
            {
				ClearLog();
			}
        }

        IEnumerator Restart()
		{	
			yield return new WaitForSeconds(0.5f);
			Scene scene = SceneManager.GetActiveScene();
			SceneManager.LoadScene(scene.name);
			// Setting the flag after LoadScene still works, because a non-additive load completes
			// on the next frame, before the new scene's Start runs.
			isReloaded = true;
		}

		IEnumerator ClearConsole()
        {
			yield return new WaitForSeconds(0.5f);
			   ClearLog();
		}

		private void ClearLog()
		{
		   var assembly = Assembly.GetAssembly(typeof(UnityEditor.ActiveEditorTracker));
		   var type = assembly.GetType("UnityEditorInternal.LogEntries");
		   var method = type.GetMethod("Clear");
		   // LogEntries.Clear is static, so the target object passed to Invoke is ignored.
		   method.Invoke(new object(), null);
		}

		public static bool isReloaded = false;
	}
