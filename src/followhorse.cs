/*
 * Types a mission brief into a TextMesh one character per tick and then names each target in turn.
 * Start picks the brief from the loaded scene name, stores the target count in PlayerPrefs and
 * starts the repeating printBrief call. printBrief and Update share brief, count and breff.text.
 * Update moves to the next target only while printBrief is not running, so each call-out starts
 * after the previous text has finished typing.
 */
using UnityEngine;

using System;


using Boo.Lang;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class followhorse : MonoBehaviour{

	public Transform target = null;


	public GameObject[] fighter;

	public GameObject hudcam;

	public GameObject[] fighterCamera;

	/// <summary>
	/// Targets in the order Update names them; its length is also written to PlayerPrefs at start.
	/// </summary>
	public GameObject[] targetsArray;

	public Transform[] Bikes;

	public float distance = 0.0f;

	public float height = 0.0f;

	public float heightDamping = 2.0f;

	public float rotationDamping = 3.0f;

	/// <summary>
	/// Position of the next target Update will name; it only grows, so each target is named once.
	/// </summary>
	public int index = 0;

	private int temp = 0;

	public string brief = null;

	public TextMesh breff = null;

	public AudioClip adio = null;

	/// <summary>
	/// Position of the last character typed; -1 means nothing is typed yet, because printBrief
	/// increments it before use.
	/// </summary>
	private int count = -1;

	public char[] allBrief = null;

	public float side = 0.0f;

	public virtual void Start(){
		// Stores the total number of targets under "TargetsRemaining" at scene start.
		PlayerPrefs.SetInt("TargetsRemaining", targetsArray.Length);
		// Only exact scene names Level1 to Level20 set a brief.
		if(Application.loadedLevelName == "Level1"){
			brief = "Make hundred points in two min";
		}
		else {
			if(Application.loadedLevelName == "Level2"){
				brief = "Make two hundred points in two min";
			}
			else {
				if(Application.loadedLevelName == "Level3"){
					brief = "Make three hundred points in two min";
				}
				else {
					if(Application.loadedLevelName == "Level4"){
						brief = "Make three hundred points in two min";
					}
					else {
						if(Application.loadedLevelName == "Level5"){
							brief = "Make three hundred points in two min";
						}
						else {
							if(Application.loadedLevelName == "Level6"){
								brief = "Make four hundred points in two min";
							}
							else {
								if(Application.loadedLevelName == "Level7"){
									brief = "Make two hundred points in one min";
								}
								else {
									if(Application.loadedLevelName == "Level8"){
										brief = "Make two hundred points in one min";
									}
									else {
										if(Application.loadedLevelName == "Level9"){
											brief = "Make three hundred points in one min";
										}
										else {
											if(Application.loadedLevelName == "Level10"){
												brief = "Make three hundred points in one min";
											}
											else {
												if(Application.loadedLevelName == "Level11"){
													brief = "Make four hundred points in one min ";
												}
												else {
													if(Application.loadedLevelName == "Level12"){
														brief = "Make five hundred points in two min ";
													}
													else {
														if(Application.loadedLevelName == "Level13"){
															brief = "Make five hundred points in two min";
														}
														else {
															if(Application.loadedLevelName == "Level14"){
																brief = "Make five hundred points in two min";
															}
															else {
																if(Application.loadedLevelName == "Level15"){
																	brief = "Make five hundred points in one min";
																}
																else {
																	if(Application.loadedLevelName == "Level16"){
																		brief = "Make five hundred points in one min";
																	}
																	else {
																		if(Application.loadedLevelName == "Level17"){
																			brief = "Make six hundred points in one min";
																		}
																		else {
																			if(Application.loadedLevelName == "Level18"){
																				brief = "Make six hundred points in one min";
																			}
																			else {
																				if(Application.loadedLevelName == "Level19"){
																					brief = "Make seven hundred points in one min";
																				}
																				else {
																					if(Application.loadedLevelName == "Level20"){
																						brief = "Make seven hundred points in one min";
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		allBrief = brief.ToCharArray();
		// The first character appears after 1 s, then one every 0.02 s. A 30-character brief ends
		// at 1 + 29 × 0.02 = 1.58 s.
		InvokeRepeating("printBrief", 1.0f, 0.020f);
	}

	/// <summary>
	/// Adds one character of brief to the label per call. For "abc", count goes 0, 1 and 2, adding
	/// a, b and c. On the fourth call, count is 3 and the repeating call stops.
	/// </summary>
	public virtual void printBrief(){
		count++;
		if(count < brief.Length){
			breff.text = breff.text + brief[count];
			return;
		}
		else{
			// Cancels every pending Invoke on this component, not only printBrief. IsInvoking then
			// turns false, and that lets Update move on.
			CancelInvoke();
		}
	}

	public virtual void skipme(){
	}

	public virtual void Update(){
		// Moves to the next target, from the first to the last, each time printBrief has typed the
		// brief or the last call-out and cancelled itself. Each step restarts the typing.
		if(targetsArray.Length > index && !IsInvoking("printBrief")){
			target = targetsArray[index].transform;
			index++;
			// Becomes the text that printBrief types next. count and the label are reset below so
			// typing restarts from the first character.
			brief = "Destory your enemy named  :  " + target.name;
			count = -1;
			breff.text = "";
			// No earlier repeating call is running here, so the call-out types one letter a tick.
			InvokeRepeating("printBrief", 1.0f, 0.020f);
		}
	}

	public virtual void Main(){
	}

}
