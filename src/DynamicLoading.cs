/*
 * Base for components that load and unload their data through coroutines while tracking progress
 * in LoadingState. StartLoadingData and StartUnloadingData stop an opposite operation still
 * running, then start the subclass's LoadData or UnloadData coroutine. The subclass must call
 * LoadingComplete or UnloadingComplete when it is done. Until then the state stays Loading or
 * Unloading and Working stays true; once called, the final state is set and the matching callback
 * is raised.
 */
using UnityEngine;
using System.Collections;

public abstract class DynamicLoading : MonoBehaviour
{
	public LoadingState LoadingState { get; private set; }
	public bool Working { get { return LoadingState == LoadingState.Loading || LoadingState == LoadingState.Unloading; } }
	
	/// <summary>
	/// Holds the running coroutine so that a later call can stop it by reference.
	/// </summary>
	private IEnumerator currentOperation;
	public System.Action FinishedLoading;
	public System.Action FinishedUnloading;
	
	protected virtual void Awake()
	{
		LoadingState = LoadingState.Unloaded;
	}
	
	public void StartLoadingData(bool forceLoad = false)
	{
		// A cancelled unload counts as Unloaded so that the load below starts; with forceLoad a
		// load also starts from any other state.
		if (LoadingState == LoadingState.Unloading)
		{
			StopCoroutine(currentOperation);
			LoadingState = LoadingState.Unloaded;
		}
		
		if (forceLoad || LoadingState == LoadingState.Unloaded)
		{
			LoadingState = LoadingState.Loading;
			
			currentOperation = LoadData();
			StartCoroutine(currentOperation);
		}
	}
	
	public void StartUnloadingData(bool forceUnload = false)
	{
		if (LoadingState == LoadingState.Loading)
		{
			StopCoroutine(currentOperation);
			LoadingState = LoadingState.Loaded;
		}
		
		if (forceUnload || LoadingState == LoadingState.Loaded)
		{
			LoadingState = LoadingState.Unloading;
			
			currentOperation = UnloadData();
			StartCoroutine(currentOperation);
		}
	}
	
	protected abstract IEnumerator LoadData();
	protected abstract IEnumerator UnloadData();
	
	protected void LoadingComplete()
	{
		LoadingState = LoadingState.Loaded;
		
		if (FinishedLoading != null) { FinishedLoading(); }
	}
	
	protected void UnloadingComplete()
	{
		LoadingState = LoadingState.Unloaded;
		
		if (FinishedUnloading != null) { FinishedUnloading(); }
	}
}
