/*
 * Runs every CustomLogger call, with and without context, against the stubbed Debug.
 */
#:project src/LogUtility.csproj
using LogUtility;

// Warnings off: both warning calls print nothing.
CustomLogger.Init(() => true, () => false, () => true);
var player = new UnityEngine.Object();
CustomLogger.Log("Level loaded");
CustomLogger.LogWarning("Low health");
CustomLogger.LogWarning("Low health", player);
CustomLogger.LogError("Save failed");
CustomLogger.LogError("Save failed", player);
CustomLogger.LogException(new System.Exception("Connection lost"));
