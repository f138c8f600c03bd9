/*
 * Runs a two-stage placing sequence: each time a piece enters this trigger, the piece is locked
 * in, moved to a fixed slot, and the next piece in its chain is switched on. OnTriggerEnter is a
 * coroutine that acts only when the script sits on the object named "collider", then compares the
 * entering object's name against two ordered chains, "stonesw" to "stonesw13" and "woodd1" to
 * "woodd12". Every matched branch follows the same steps: remove Drag, wait, disable its Animator
 * and BoxCollider, enable the next piece's Animator and BoxCollider, tween it into place, wait
 * again, then play the "com" sound and the "gud" particles. The end of the stone chain switches on
 * "wood-btn", and the end of the wooden chain turns this trigger off and slides "next" into view.
 * All objects are looked up by name with GameObject.Find, so the scene must hold each named object
 * once and active when its branch runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Holds no fields; all state lives in the scene objects it finds by name and in which of their
/// Animator and BoxCollider components are enabled.
/// </summary>
public class colliderws : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}

	
	/// <summary>
	/// Unity runs an OnTriggerEnter that returns IEnumerator as a coroutine, so the yields below
	/// pause only this call, and the physics step continues. Two pieces entering close together
	/// start two coroutines that run side by side, each on its own branch. The ifs are separate,
	/// not else-if, but an object has one name, so at most one branch matches per call.
	/// </summary>
	IEnumerator  OnTriggerEnter (Collider col)
	{

		// The same component could sit on other objects; only the one named "collider" runs the
		// sequence, and a trigger entry on any other holder returns at once.
		if (gameObject.transform.name == "collider") { // коллайдер на стекло

		// This first 0.1 s delay happens before any name check, so even a piece that matches no
		// branch costs one short wait before the coroutine ends.
		yield return new WaitForSeconds(0.1f);

		// First stone. This branch and the thirteen after it share one pattern; only the piece
		// name, the next name and the slot x differ.
		if (col.gameObject.transform.name == "stonesw") {  // стекло 1

		// Destroy on a component takes effect at the end of the current frame, so the 0.1 s wait
		// below runs after Drag is gone and the player can no longer move this piece.
		Destroy(GameObject.Find ("stonesw").GetComponent<Drag>());

			yield return new WaitForSeconds(0.1f);

		// Stopping the Animator before the tween keeps an animation from overriding the position
		// that iTween sets below.
		GameObject.Find ("stonesw").GetComponent<Animator> ().enabled = false;


			// This branch turns off the collider of the object that hit the trigger, while the
			// later stone branches look it up by name again. Either way, the placed piece stops
			// raising trigger events.
			col.gameObject.GetComponent<BoxCollider>().enabled = false;


		// Enabling the next piece's Animator and BoxCollider is what moves the chain on; it lets
		// "stonesw1" animate and hit this trigger in its turn.
		GameObject.Find ("stonesw1").GetComponent<Animator> ().enabled = true;

			GameObject.Find ("stonesw1").GetComponent<BoxCollider>().enabled = true;


		// Moves the piece in local space to slot x = -6.04 on the row y = -3.16. With "speed" set,
		// iTween derives the duration from distance, so a piece 2 units away at speed 4 arrives in
		// 0.5 s. Linear easing gives a constant velocity.
		iTween.MoveTo (GameObject.Find ("stonesw"),iTween.Hash ("x", -6.04f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

			// The 0.2 s wait runs while the tween is still going, so the feedback below starts 0.2
			// s after the move begins, not when it ends.
			yield return new WaitForSeconds(0.2f);
			
			// "com" must have an AudioSource; calling Play again restarts the same clip for each
			// placed piece.
			GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
			
			// "gud" must have a ParticleSystem; the same effect is replayed for every piece, so it
			// does not mark a given slot.
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();

		}


			// Second stone: same steps as the first, with slot x = -5.23, 0.81 to the right of the
			// first slot.
			if (col.gameObject.transform.name == "stonesw1") {  // стекло 2

			Destroy(GameObject.Find ("stonesw1").GetComponent<Drag>());

				yield return new WaitForSeconds(0.1f);

			GameObject.Find ("stonesw1").GetComponent<Animator> ().enabled = false;
				
				// Found again by name. The piece hit the trigger under this name, so the lookup
				// should return it as long as the name is unique.
				GameObject.Find ("stonesw1").GetComponent<BoxCollider>().enabled = false;
				

			// Hands the turn to "stonesw2", which cannot fire this trigger until its BoxCollider
			// is enabled here.
			GameObject.Find ("stonesw2").GetComponent<Animator> ().enabled = true;
				
				GameObject.Find ("stonesw2").GetComponent<BoxCollider>().enabled = true;
				

			// Slot x = -5.23. Across the row the slot spacing varies between about 0.69 and 0.81,
			// so the positions are set one by one and are not computed from a step.
			iTween.MoveTo (GameObject.Find ("stonesw1"),iTween.Hash ("x", -5.23f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

				yield return new WaitForSeconds(0.2f);
				
				GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
				
				GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
				
			}




			// Third stone: locks "stonesw2", activates "stonesw3", and sends the piece to x =
			// -4.44.
			if (col.gameObject.transform.name == "stonesw2") {  // стекло 3

			Destroy(GameObject.Find ("stonesw2").GetComponent<Drag>());

				yield return new WaitForSeconds(0.1f);

			GameObject.Find ("stonesw2").GetComponent<Animator> ().enabled = false;
				
				GameObject.Find ("stonesw2").GetComponent<BoxCollider>().enabled = false;
				

			GameObject.Find ("stonesw3").GetComponent<Animator> ().enabled = true;
				
				GameObject.Find ("stonesw3").GetComponent<BoxCollider>().enabled = true;
				

			// Slot x = -4.44, 0.79 past the previous one; y stays at -3.16 for the whole stone
			// row.
			iTween.MoveTo (GameObject.Find ("stonesw2"),iTween.Hash ("x", -4.44f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

				yield return new WaitForSeconds(0.2f);
				
				GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
				
				GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
				
				}

				// Fourth stone: locks "stonesw3" and hands the turn to "stonesw4".
				if (col.gameObject.transform.name == "stonesw3") {  // стекло 4

				Destroy(GameObject.Find ("stonesw3").GetComponent<Drag>());

					yield return new WaitForSeconds(0.1f);

				GameObject.Find ("stonesw3").GetComponent<Animator> ().enabled = false;
					
					GameObject.Find ("stonesw3").GetComponent<BoxCollider>().enabled = false;
					

				GameObject.Find ("stonesw4").GetComponent<Animator> ().enabled = true;
					
					GameObject.Find ("stonesw4").GetComponent<BoxCollider>().enabled = true;

				// Slot x = -3.73, only 0.71 past the previous slot.
				iTween.MoveTo (GameObject.Find ("stonesw3"),iTween.Hash ("x", -3.73f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

					yield return new WaitForSeconds(0.2f);
					
					GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
					
					GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
					
					}

					// Fifth stone: locks "stonesw4" and hands the turn to "stonesw5".
					if (col.gameObject.transform.name == "stonesw4") {  // стекло 5

					Destroy(GameObject.Find ("stonesw4").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
					
					GameObject.Find ("stonesw4").GetComponent<Animator> ().enabled = false;

						GameObject.Find ("stonesw4").GetComponent<BoxCollider>().enabled = false;
						
					
					GameObject.Find ("stonesw5").GetComponent<Animator> ().enabled = true;
					
						GameObject.Find ("stonesw5").GetComponent<BoxCollider>().enabled = true;
						
					
					// Slot x = -2.95.
					iTween.MoveTo (GameObject.Find ("stonesw4"),iTween.Hash ("x", -2.95f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
						}

						// Sixth stone: locks "stonesw5" and hands the turn to "stonesw6".
						if (col.gameObject.transform.name == "stonesw5") {  // стекло 6

						Destroy(GameObject.Find ("stonesw5").GetComponent<Drag>());

							yield return new WaitForSeconds(0.1f);

						GameObject.Find ("stonesw5").GetComponent<Animator> ().enabled = false;
						
							GameObject.Find ("stonesw5").GetComponent<BoxCollider>().enabled = false;
							

						GameObject.Find ("stonesw6").GetComponent<Animator> ().enabled = true;
						
							GameObject.Find ("stonesw6").GetComponent<BoxCollider>().enabled = true;
							
						// Slot x = -2.16.
						iTween.MoveTo (GameObject.Find ("stonesw5"),iTween.Hash ("x", -2.16f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

							yield return new WaitForSeconds(0.2f);
							
							GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
							
							GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
							
							}

							// Seventh stone: locks "stonesw6" and hands the turn to "stonesw7".
							if (col.gameObject.transform.name == "stonesw6") {  // стекло 7

							Destroy(GameObject.Find ("stonesw6").GetComponent<Drag>());

								yield return new WaitForSeconds(0.1f);

							GameObject.Find ("stonesw6").GetComponent<Animator> ().enabled = false;
							
								GameObject.Find ("stonesw6").GetComponent<BoxCollider>().enabled = false;
							

							GameObject.Find ("stonesw7").GetComponent<Animator> ().enabled = true;

								GameObject.Find ("stonesw7").GetComponent<BoxCollider>().enabled = true;	
					
							// Slot x = -1.47, a gap of 0.69, the narrowest in the stone row.
							iTween.MoveTo (GameObject.Find ("stonesw6"),iTween.Hash ("x", -1.47f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

								yield return new WaitForSeconds(0.2f);
								
								GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
								
								GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
								
								}

								// Eighth stone: locks "stonesw7" and hands the turn to "stonesw8".
								if (col.gameObject.transform.name == "stonesw7") {  // стекло 8

								Destroy(GameObject.Find ("stonesw7").GetComponent<Drag>());

									yield return new WaitForSeconds(0.1f);

								GameObject.Find ("stonesw7").GetComponent<Animator> ().enabled = false;
								
									GameObject.Find ("stonesw7").GetComponent<BoxCollider>().enabled = false;
									

								GameObject.Find ("stonesw8").GetComponent<Animator> ().enabled = true;

									GameObject.Find ("stonesw8").GetComponent<BoxCollider>().enabled = true;
								
						// Slot x = -0.75.
						iTween.MoveTo (GameObject.Find ("stonesw7"),iTween.Hash ("x", -0.75f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

									yield return new WaitForSeconds(0.2f);
									
									GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
									
									GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
									
									}

									// Ninth stone: locks "stonesw8" and hands the turn to
									// "stonesw9".
									if (col.gameObject.transform.name == "stonesw8") {  // стекло 9

									Destroy(GameObject.Find ("stonesw8").GetComponent<Drag>());

										yield return new WaitForSeconds(0.1f);

									GameObject.Find ("stonesw8").GetComponent<Animator> ().enabled = false;
									
										GameObject.Find ("stonesw8").GetComponent<BoxCollider>().enabled = false;
										

									GameObject.Find ("stonesw9").GetComponent<Animator> ().enabled = true;

										GameObject.Find ("stonesw9").GetComponent<BoxCollider>().enabled = true;
									
									// Slot x = 0.04, the first slot to the right of the local
									// origin.
									iTween.MoveTo (GameObject.Find ("stonesw8"),iTween.Hash ("x", 0.04, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

										yield return new WaitForSeconds(0.2f);
										
										GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
										
										GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
										
										}

										// Tenth stone: locks "stonesw9" and hands the turn to
										// "stonesw10".
										if (col.gameObject.transform.name == "stonesw9") {  // стекло 10

										Destroy(GameObject.Find ("stonesw9").GetComponent<Drag>());

											yield return new WaitForSeconds(0.1f);

										GameObject.Find ("stonesw9").GetComponent<Animator> ().enabled = false;
										
											GameObject.Find ("stonesw9").GetComponent<BoxCollider>().enabled = false;
											

										GameObject.Find ("stonesw10").GetComponent<Animator> ().enabled = true;
										
											GameObject.Find ("stonesw10").GetComponent<BoxCollider>().enabled = true;
										
								// Slot x = 0.79.
								iTween.MoveTo (GameObject.Find ("stonesw9"),iTween.Hash ("x", 0.79f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

											yield return new WaitForSeconds(0.2f);
											
											GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
											
											GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
											
											}

											// Eleventh stone: locks "stonesw10" and hands the turn
											// to "stonesw11".
											if (col.gameObject.transform.name == "stonesw10") {  // стекло 11

											Destroy(GameObject.Find ("stonesw10").GetComponent<Drag>());

												yield return new WaitForSeconds(0.1f);

											GameObject.Find ("stonesw10").GetComponent<Animator> ().enabled = false;
											
												GameObject.Find ("stonesw10").GetComponent<BoxCollider>().enabled = false;
												

											GameObject.Find ("stonesw11").GetComponent<Animator> ().enabled = true;
											
												GameObject.Find ("stonesw11").GetComponent<BoxCollider>().enabled = true;
										
										// Slot x = 1.49.
										iTween.MoveTo (GameObject.Find ("stonesw10"),iTween.Hash ("x", 1.49f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

												yield return new WaitForSeconds(0.2f);
												
												GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
												
												GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
												
												}

												// Twelfth stone: locks "stonesw11" and hands the
												// turn to "stonesw12".
												if (col.gameObject.transform.name == "stonesw11") {  // стекло 12

												Destroy(GameObject.Find ("stonesw11").GetComponent<Drag>());

													yield return new WaitForSeconds(0.1f);

												GameObject.Find ("stonesw11").GetComponent<Animator> ().enabled = false;
												
													GameObject.Find ("stonesw11").GetComponent<BoxCollider>().enabled = false;
													

												GameObject.Find ("stonesw12").GetComponent<Animator> ().enabled = true;
												
													GameObject.Find ("stonesw12").GetComponent<BoxCollider>().enabled = true;
												
											// Slot x = 2.25.
											iTween.MoveTo (GameObject.Find ("stonesw11"),iTween.Hash ("x", 2.25f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

													yield return new WaitForSeconds(0.2f);
													
													GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
													
													GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();

													}

													// Thirteenth stone: locks "stonesw12" and hands the
													// turn to "stonesw13", the last one in the row.
													if (col.gameObject.transform.name == "stonesw12") {  // стекло 13

													Destroy(GameObject.Find ("stonesw12").GetComponent<Drag>());

														yield return new WaitForSeconds(0.1f);
													
													GameObject.Find ("stonesw12").GetComponent<Animator> ().enabled = false;
													
														GameObject.Find ("stonesw12").GetComponent<BoxCollider>().enabled = false;
														

													GameObject.Find ("stonesw13").GetComponent<Animator> ().enabled = true;
													
														GameObject.Find ("stonesw13").GetComponent<BoxCollider>().enabled = true;
													
													// Slot x = 3.
													iTween.MoveTo (GameObject.Find ("stonesw12"),iTween.Hash ("x", 3f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

														yield return new WaitForSeconds(0.2f);
														
														GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
														
														GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
														
														}
														
															// Last stone. No later piece is activated here; this
															// branch ends the stone stage and opens the next
															// stage through "wood-btn".
															if (col.gameObject.transform.name == "stonesw13") {  // стекло 14

															Destroy(GameObject.Find ("stonesw13").GetComponent<Drag>());

																yield return new WaitForSeconds(0.1f);
															
															GameObject.Find ("stonesw13").GetComponent<Animator> ().enabled = false;
															
																GameObject.Find ("stonesw13").GetComponent<BoxCollider>().enabled = false;
																
													// Slot x = 3.8, the right end of the row. The 14
													// slots span from -6.04 to 3.8, 9.84 units in all.
													iTween.MoveTo (GameObject.Find ("stonesw13"),iTween.Hash ("x", 3.8f, "y", -3.16f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

															
																yield return new WaitForSeconds(0.2f);
																
																GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
																
																GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
															
															// "wood-btn" runs its animation only after the last
															// stone's sound and particles start, 0.3 s after
															// that stone entered the trigger.
															GameObject.Find ("wood-btn").GetComponent<Animator> ().enabled = true;
																
																// Enabling the tk2dButton makes the button respond
																// only from this point; nothing in this script turns
																// it on earlier.
																GameObject.Find ("wood-btn").GetComponent<tk2dButton>().enabled = true;
															
															}
															

															// первая досочка




				if (col.gameObject.transform.name == "woodd1") {  // досочка 1

					// First wooden piece, the start of the second chain. It follows the stone
					// pattern and adds a scale tween, with slots on a higher row at y = -2.66.
					Destroy(GameObject.Find ("woodd1").GetComponent<Drag>());

					yield return new WaitForSeconds(0.1f);
					
					GameObject.Find ("woodd1").GetComponent<Animator> ().enabled = false;
					
					// Like the first stone, this branch disables the collider on the entering
					// object itself, not on the one found by name.
					col.gameObject.GetComponent<BoxCollider>().enabled = false;
					
					// Hands the turn to "woodd2"; without this, the second wooden piece could not
					// hit the trigger.
					GameObject.Find ("woodd2").GetComponent<Animator> ().enabled = true;
					
					GameObject.Find ("woodd2").GetComponent<BoxCollider>().enabled = true;
					
					// Sets local x and y scale to 1 and leaves z unchanged. At speed 44 the resize
					// finishes quickly, well before the move at speed 4.
					iTween.ScaleTo (GameObject.Find ("woodd1"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

					// Slot x = -9.66. The wooden slots start further left than the stones at -6.04
					// and run in about 0.8 to 0.9 steps.
					iTween.MoveTo (GameObject.Find ("woodd1"),iTween.Hash ("x", -9.66f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

					yield return new WaitForSeconds(0.2f);
					
					GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
					
					GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();

				}

				// Second wooden piece: locks "woodd2" and hands the turn to "woodd3".
				if (col.gameObject.transform.name == "woodd2") {  // досочка 2

					Destroy(GameObject.Find ("woodd2").GetComponent<Drag>());

					yield return new WaitForSeconds(0.1f);
					
					GameObject.Find ("woodd2").GetComponent<Animator> ().enabled = false;
					
					GameObject.Find ("woodd2").GetComponent<BoxCollider>().enabled = false;
					
					
					GameObject.Find ("woodd3").GetComponent<Animator> ().enabled = true;
					
					GameObject.Find ("woodd3").GetComponent<BoxCollider>().enabled = true;
					

					// The scale and move tweens start in the same frame and run together on the
					// same object.
					iTween.ScaleTo (GameObject.Find ("woodd2"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

					// Slot x = -8.76, 0.90 past the first wooden slot.
					iTween.MoveTo (GameObject.Find ("woodd2"),iTween.Hash ("x", -8.76f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

					yield return new WaitForSeconds(0.2f);
					
					GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
					
					GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
					
				}


					// Third wooden piece: locks "woodd3" and hands the turn to "woodd4".
					if (col.gameObject.transform.name == "woodd3") {  // досочка 3

						Destroy(GameObject.Find ("woodd3").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd3").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd3").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd4").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd4").GetComponent<BoxCollider>().enabled = true;
						
						
						iTween.ScaleTo (GameObject.Find ("woodd3"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -7.9.
						iTween.MoveTo (GameObject.Find ("woodd3"),iTween.Hash ("x", -7.9f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
				
					}


					// Fourth wooden piece: locks "woodd4" and hands the turn to "woodd5".
					if (col.gameObject.transform.name == "woodd4") {  // досочка 4

						Destroy(GameObject.Find ("woodd4").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd4").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd4").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd5").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd5").GetComponent<BoxCollider>().enabled = true;
						

						iTween.ScaleTo (GameObject.Find ("woodd4"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -7.16, a 0.74 step.
						iTween.MoveTo (GameObject.Find ("woodd4"),iTween.Hash ("x", -7.16f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
					}


					// Fifth wooden piece: locks "woodd5" and hands the turn to "woodd6".
					if (col.gameObject.transform.name == "woodd5") {  // досочка 5

						Destroy(GameObject.Find ("woodd5").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd5").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd5").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd6").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd6").GetComponent<BoxCollider>().enabled = true;
						

						iTween.ScaleTo (GameObject.Find ("woodd5"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -6.46.
						iTween.MoveTo (GameObject.Find ("woodd5"),iTween.Hash ("x", -6.46f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
					}


					// Sixth wooden piece: locks "woodd6" and hands the turn to "woodd7".
					if (col.gameObject.transform.name == "woodd6") {  // досочка 6

						Destroy(GameObject.Find ("woodd6").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd6").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd6").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd7").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd7").GetComponent<BoxCollider>().enabled = true;
						

						iTween.ScaleTo (GameObject.Find ("woodd6"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -5.66.
						iTween.MoveTo (GameObject.Find ("woodd6"),iTween.Hash ("x", -5.66f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
					}


					// Seventh wooden piece: locks "woodd7" and hands the turn to "woodd8".
					if (col.gameObject.transform.name == "woodd7") {  // досочка 7

						Destroy(GameObject.Find ("woodd7").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd7").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd7").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd8").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd8").GetComponent<BoxCollider>().enabled = true;
						

						iTween.ScaleTo (GameObject.Find ("woodd7"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -4.88.
						iTween.MoveTo (GameObject.Find ("woodd7"),iTween.Hash ("x", -4.88f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
					}


					// Eighth wooden piece: locks "woodd8" and hands the turn to "woodd9".
					if (col.gameObject.transform.name == "woodd8") {  // досочка 8

						Destroy(GameObject.Find ("woodd8").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd8").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd8").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd9").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd9").GetComponent<BoxCollider>().enabled = true;
						

						iTween.ScaleTo (GameObject.Find ("woodd8"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -4.08.
						iTween.MoveTo (GameObject.Find ("woodd8"),iTween.Hash ("x", -4.08f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
					}


					// Ninth wooden piece: locks "woodd9" and hands the turn to "woodd10".
					if (col.gameObject.transform.name == "woodd9") {  // досочка 9

						Destroy(GameObject.Find ("woodd9").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd9").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd9").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd10").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd10").GetComponent<BoxCollider>().enabled = true;
						

						iTween.ScaleTo (GameObject.Find ("woodd9"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -3.26.
						iTween.MoveTo (GameObject.Find ("woodd9"),iTween.Hash ("x", -3.26, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
					}


					// Tenth wooden piece: locks "woodd10" and hands the turn to "woodd11".
					if (col.gameObject.transform.name == "woodd10") {  // досочка 10

						Destroy(GameObject.Find ("woodd10").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd10").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd10").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd11").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd11").GetComponent<BoxCollider>().enabled = true;
						

						iTween.ScaleTo (GameObject.Find ("woodd10"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -2.41.
						iTween.MoveTo (GameObject.Find ("woodd10"),iTween.Hash ("x", -2.41f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
					}


					// Eleventh wooden piece: locks "woodd11" and hands the turn to "woodd12".
					if (col.gameObject.transform.name == "woodd11") {  // досочка 11

						Destroy(GameObject.Find ("woodd11").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd11").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd11").GetComponent<BoxCollider>().enabled = false;
						
						
						GameObject.Find ("woodd12").GetComponent<Animator> ().enabled = true;
						
						GameObject.Find ("woodd12").GetComponent<BoxCollider>().enabled = true;
						

						iTween.ScaleTo (GameObject.Find ("woodd11"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -1.59.
						iTween.MoveTo (GameObject.Find ("woodd11"),iTween.Hash ("x", -1.59f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
						
					}


					// Last wooden piece. No next piece is enabled; after the usual feedback, this
					// branch closes the whole sequence.
					if (col.gameObject.transform.name == "woodd12") {  // досочка 12

						Destroy(GameObject.Find ("woodd12").GetComponent<Drag>());

						yield return new WaitForSeconds(0.1f);
						
						GameObject.Find ("woodd12").GetComponent<Animator> ().enabled = false;
						
						GameObject.Find ("woodd12").GetComponent<BoxCollider>().enabled = false;
						
						
						iTween.ScaleTo (GameObject.Find ("woodd12"),iTween.Hash ("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 44f, "islocal", true));

						// Slot x = -0.71, the right end of the wooden row. The 12 slots span 8.95
						// units.
						iTween.MoveTo (GameObject.Find ("woodd12"),iTween.Hash ("x", -0.71f, "y", -2.66f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds(0.2f);
						
						GameObject.Find ("com").GetComponent<AudioSource> ().Play ();
						
						GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();

					// Turning off the BoxCollider on "collider", the object this script must sit
					// on, stops all later trigger entries, so no branch can run again after this
					// point.
					GameObject.Find ("collider").GetComponent<BoxCollider>().enabled = false;

					// Only local y is tweened, to -0.94 at speed 3, so "next" keeps its x and z
					// and slides vertically into view as the last step of the sequence.
					iTween.MoveTo (GameObject.Find ("next"),iTween.Hash ("y", -0.94f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
					
			}

		}

		}





	// Update is called once per frame
	void Update () {
	
	}
}
