/*
 * Loads the plugin, enters scene 1, builds WallCover with an Animator under the arsenal, and
 * prints what one later frame did to that Animator.
 */
#:project ../src/PermArsenal.csproj
using UnityEngine;
using UnityEngine.SceneManagement;

new Plugin().Load();
SceneManager.LoadScene(1);
GameObject.Frame();
Animator animator = new GameObject("WallCover") { transform = { parent = new GameObject("EMERGENCY WEAPONS ARSENAL").transform } }.AddComponent<Animator>();
GameObject.Frame();
System.Console.WriteLine($"enabled: {animator.enabled}, played: {animator.played}");
