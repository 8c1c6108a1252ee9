/*
 * Runs every frame for the in-game screen. It counts clicks for placement or tutorial paging,
 * applies a held-key time value and advances level animations, then, only while the mini-game
 * window is open, drives the mode chosen by mini_Game_Type. Mode 2 calls eight line methods. Mode
 * 0 spawns an orc_archer_minigame instance once per second on one of three random lanes, placing
 * it through Boo runtime property calls. Mode 1 runs five dropping anvils and five rising figures,
 * each slot with its own state machine in parallel arrays indexed 0 to 4, plus a 0.8 second timer
 * that fills a free figure slot.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
	public virtual void Update()
	{
		// Stays true throughout; it serves only as the expected value of soldier_bow's renderer
		// flag in the mode 0 gate.
		bool shown = true;
		// Time since this accumulates here, so clicks are ignored until it passes 1 second.
		// Example: at 60 fps it crosses 1 after about 61 frames.
		buttons_active += 1 * Time.deltaTime;
		// The press is read only after the warm-up, so an early press is dropped, not queued.
		if (!(buttons_active <= 1f) && Input.GetButtonDown(c.cu(1381213589)))
		{
			if (play_the_tutorial == 0)
			{
				// Counts clicks while the tutorial is off; checked arithmetic throws on overflow,
				// though the reset below keeps the value at 5 or less.
				clicked_button = checked(clicked_button + 1);
				// Moves placement from state 1 to 2 only for clicks below 690 pixels in screen
				// space, measured from the bottom, so clicks on a strip along the top edge do not
				// advance it.
				if (placing_unit == 1 && Input.mousePosition.y < 690f)
				{
					placing_unit = 2;
				}
				// The sixth counted click wraps the counter to 0 and sets placing_unit to -1,
				// whatever state it was in.
				if (clicked_button > 5)
				{
					clicked_button = 0;
					placing_unit = -1;
				}
			}
			else
			{
				// While the tutorial runs, a click instead sends gui_mouse_click to audio2 through
				// SendMessage and turns the page counter pg.
				audio2.SendMessage(c.cu(1381187345), gui_mouse_click);
				pg = checked(pg + 1);
			}
		}
		if (Input.GetKey(c.cu(1381172396)))
		{
			// Reassigned on every frame the key is held, so theLevelTime stays at 0.5 for as long
			// as the key is down.
			theLevelTime = 0.5f;
		}
		// Runs every frame before the mini-game gate, so level animations keep going whether or
		// not a mini-game is open.
		Update_Level_Animations();
		if (miniGame != 1 || info_mini_window != 1)
		{
			// Everything below needs both miniGame and info_mini_window to equal 1.
			return;
		}
		if (mini_Game_Type == 2)
		{
			// Mode 2 does its work through these eight calls, made in this order each frame.
			Line1Y();
			Line2Y();
			Line3Y();
			Line4Y();
			Line5Y();
			Line6Y();
			Line7Y();
			Line8Y();
		}
		else if (mini_Game_Type == 0)
		{
			// Mode 0 spawns only while minigameTime is positive and soldier_bow's renderer is
			// enabled; otherwise the frame ends here and the spawn timer does not advance.
			if (minigameTime <= 0 || soldier_bow.renderer.enabled != shown)
			{
				return;
			}
			// Shared spawn timer, also used by mode 1. Reset to 0 instead of reduced by 1, so the
			// overshoot past one second is discarded each spawn.
			minigame_new_orc += Time.deltaTime;
			if (!(minigame_new_orc < 1f))
			{
				minigame_new_orc = 0;
				// Created at the origin with no rotation, then moved by the lane code below.
				object archer = Object.Instantiate(orc_archer_minigame, new Vector3(0f, 0f, 0f), Quaternion.identity);
				// Integer Random.Range excludes its maximum, giving 0 to 89: lane one for 0 to 29,
				// lane two for 30 to 59, lane three for 60 to 89, one third each.
				int lane = Random.Range(0, 90);
				if (lane < 30)
				{
					Vector3 start = line1_1.position;
					// The runtime reads the property by name, the marker's position is written
					// into it, and the changed value is pushed back to the instance.
					object startTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					RuntimeServices.SetProperty(startTransform, c.cu(1381225084), start);
					// Value-type properties come back as copies, so the change only reaches the
					// instance when it is propagated back to its owner.
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), startTransform)
					});
					// Each lane writes its own constant (20.16, 26.3 or 34) into one component of
					// the same property that just got the marker position, overriding that
					// component of the start point.
					float offset = 20.16f;
					object offsetTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object offsetVector = UnityRuntimeServices.GetProperty(offsetTransform, c.cu(1381225084));
					RuntimeServices.SetProperty(offsetVector, c.cu(1381225360), offset);
					// Order matters: the inner vector is written back into its holder first, then
					// the holder back into the instance; the reverse would store the stale vector.
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(offsetTransform, c.cu(1381225084), offsetVector),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), offsetTransform)
					});
				}
				else if (lane >= 30 && lane < 60)
				{
					// Range 0 to 29 gives 11 values to line2_1 (0 to 10), 10 to line2_2 (11 to 20)
					// and 9 to line2_3 (21 to 29).
					int spot = Random.Range(0, 30);
					if (spot <= 10)
					{
						Vector3 start = line2_1.position;
						object startTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
						RuntimeServices.SetProperty(startTransform, c.cu(1381225084), start);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
						{
							new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), startTransform)
						});
					}
					else if (spot > 10 && spot <= 20)
					{
						Vector3 start = line2_2.position;
						object startTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
						RuntimeServices.SetProperty(startTransform, c.cu(1381225084), start);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
						{
							new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), startTransform)
						});
					}
					else
					{
						Vector3 start = line2_3.position;
						object startTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
						RuntimeServices.SetProperty(startTransform, c.cu(1381225084), start);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
						{
							new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), startTransform)
						});
					}
					float offset = 26.3f;
					object offsetTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object offsetVector = UnityRuntimeServices.GetProperty(offsetTransform, c.cu(1381225084));
					RuntimeServices.SetProperty(offsetVector, c.cu(1381225360), offset);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(offsetTransform, c.cu(1381225084), offsetVector),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), offsetTransform)
					});
					// Lanes two and three also write three components of a second property with
					// per-lane constants; lane one leaves that property as the prefab has it.
					float size1 = 0.4192201f;
					object sizeTransform1 = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object sizeVector1 = UnityRuntimeServices.GetProperty(sizeTransform1, c.cu(1381172388));
					RuntimeServices.SetProperty(sizeVector1, c.cu(1381225406), size1);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(sizeTransform1, c.cu(1381172388), sizeVector1),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), sizeTransform1)
					});
					float size2 = 0.4361953f;
					object sizeTransform2 = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object sizeVector2 = UnityRuntimeServices.GetProperty(sizeTransform2, c.cu(1381172388));
					RuntimeServices.SetProperty(sizeVector2, c.cu(1381225437), size2);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(sizeTransform2, c.cu(1381172388), sizeVector2),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), sizeTransform2)
					});
					// This third value goes to the same component name that took the offset, but
					// on the second property.
					float size3 = 0.3965412f;
					object sizeTransform3 = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object sizeVector3 = UnityRuntimeServices.GetProperty(sizeTransform3, c.cu(1381172388));
					RuntimeServices.SetProperty(sizeVector3, c.cu(1381225360), size3);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(sizeTransform3, c.cu(1381172388), sizeVector3),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), sizeTransform3)
					});
				}
				else
				{
					// Range 0 to 19: values 0 to 10 (11 of 20) pick line3_1 and 11 to 19 (9 of 20)
					// pick line3_2.
					int spot = Random.Range(0, 20);
					if (spot <= 10)
					{
						Vector3 start = line3_1.position;
						object startTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
						RuntimeServices.SetProperty(startTransform, c.cu(1381225084), start);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
						{
							new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), startTransform)
						});
					}
					else
					{
						Vector3 start = line3_2.position;
						object startTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
						RuntimeServices.SetProperty(startTransform, c.cu(1381225084), start);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
						{
							new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), startTransform)
						});
					}
					float offset = 34f;
					object offsetTransform = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object offsetVector = UnityRuntimeServices.GetProperty(offsetTransform, c.cu(1381225084));
					RuntimeServices.SetProperty(offsetVector, c.cu(1381225360), offset);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(offsetTransform, c.cu(1381225084), offsetVector),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), offsetTransform)
					});
					// Lane three uses smaller constants than lane two for the same three
					// components.
					float size1 = 0.2635443f;
					object sizeTransform1 = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object sizeVector1 = UnityRuntimeServices.GetProperty(sizeTransform1, c.cu(1381172388));
					RuntimeServices.SetProperty(sizeVector1, c.cu(1381225406), size1);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(sizeTransform1, c.cu(1381172388), sizeVector1),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), sizeTransform1)
					});
					float size2 = 0.2742157f;
					object sizeTransform2 = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object sizeVector2 = UnityRuntimeServices.GetProperty(sizeTransform2, c.cu(1381172388));
					RuntimeServices.SetProperty(sizeVector2, c.cu(1381225437), size2);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(sizeTransform2, c.cu(1381172388), sizeVector2),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), sizeTransform2)
					});
					float size3 = 0.2492872f;
					object sizeTransform3 = UnityRuntimeServices.GetProperty(archer, c.cu(1381225036));
					object sizeVector3 = UnityRuntimeServices.GetProperty(sizeTransform3, c.cu(1381172388));
					RuntimeServices.SetProperty(sizeVector3, c.cu(1381225360), size3);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]
					{
						new UnityRuntimeServices.MemberValueTypeChange(sizeTransform3, c.cu(1381172388), sizeVector3),
						new UnityRuntimeServices.MemberValueTypeChange(archer, c.cu(1381225036), sizeTransform3)
					});
				}
			}
		}
		else
		{
			// Any mode value other than 0, 1 or 2 also ends the frame here, as does mode 1 once
			// minigameTime is used up.
			if (mini_Game_Type != 1 || minigameTime <= 0)
			{
				return;
			}
			// Anvil slot 0 state: 1 drops, 2 pauses, 3 rises, 0 idle. Example: from the top height
			// of 10.069, a drop at 9 units per second to 2.89 takes about 0.8 s and the rise at 5
			// per second about 1.44 s.
			if (wackAnvil[0] == 1)
			{
				if (anvil1.transform.position.y > 2.89f)
				{
					// Moving by one frame step can pass slightly below 2.89; the next frame sees
					// that and switches to the pause state.
					float lowered = anvil1.transform.position.y - Time.deltaTime * 9f;
					Vector3 anvilPos = anvil1.transform.position;
					anvilPos.y = lowered;
					anvil1.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[0] = 2;
					wackTime2[0] = 0f;
					// Kill is called on the previous handle before roll1 is overwritten by the
					// impact clip's return value.
					Kill(roll1);
					roll1 = PlayAudioClip(anvil_impact, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[0] == 2)
			{
				wackTime2[0] = wackTime2[0] + Time.deltaTime;
				// Pause lasts a little over 0.2 seconds of accumulated frame time before the chain
				// clip starts and the rise begins.
				if (wackTime2[0] > 0.2f)
				{
					wackAnvil[0] = 3;
					roll1 = PlayAudioClip(chain_roll, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[0] == 3)
			{
				if (anvil1.transform.position.y < 10.069f)
				{
					float raised = anvil1.transform.position.y + Time.deltaTime * 5f;
					Vector3 anvilPos = anvil1.transform.position;
					anvilPos.y = raised;
					anvil1.transform.position = anvilPos;
				}
				else
				{
					// Back at the top the slot returns to idle and the chain clip's handle is
					// passed to Kill; roll1 keeps that handle.
					wackAnvil[0] = 0;
					wackTime2[0] = 0f;
					Kill(roll1);
				}
			}
			// Same cycle for slot 1, using anvil2 and roll2.
			if (wackAnvil[1] == 1)
			{
				if (anvil2.transform.position.y > 2.89f)
				{
					float lowered = anvil2.transform.position.y - Time.deltaTime * 9f;
					Vector3 anvilPos = anvil2.transform.position;
					anvilPos.y = lowered;
					anvil2.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[1] = 2;
					wackTime2[1] = 0f;
					Kill(roll2);
					roll2 = PlayAudioClip(anvil_impact, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[1] == 2)
			{
				wackTime2[1] = wackTime2[1] + Time.deltaTime;
				if (wackTime2[1] > 0.2f)
				{
					wackAnvil[1] = 3;
					roll2 = PlayAudioClip(chain_roll, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[1] == 3)
			{
				if (anvil2.transform.position.y < 10.069f)
				{
					float raised = anvil2.transform.position.y + Time.deltaTime * 5f;
					Vector3 anvilPos = anvil2.transform.position;
					anvilPos.y = raised;
					anvil2.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[1] = 0;
					wackTime2[1] = 0f;
					Kill(roll2);
				}
			}
			// Same cycle for slot 2, using anvil3 and roll3.
			if (wackAnvil[2] == 1)
			{
				if (anvil3.transform.position.y > 2.89f)
				{
					float lowered = anvil3.transform.position.y - Time.deltaTime * 9f;
					Vector3 anvilPos = anvil3.transform.position;
					anvilPos.y = lowered;
					anvil3.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[2] = 2;
					wackTime2[2] = 0f;
					Kill(roll3);
					roll3 = PlayAudioClip(anvil_impact, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[2] == 2)
			{
				wackTime2[2] = wackTime2[2] + Time.deltaTime;
				if (wackTime2[2] > 0.2f)
				{
					wackAnvil[2] = 3;
					roll3 = PlayAudioClip(chain_roll, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[2] == 3)
			{
				if (anvil3.transform.position.y < 10.069f)
				{
					float raised = anvil3.transform.position.y + Time.deltaTime * 5f;
					Vector3 anvilPos = anvil3.transform.position;
					anvilPos.y = raised;
					anvil3.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[2] = 0;
					wackTime2[2] = 0f;
					Kill(roll3);
				}
			}
			// Same cycle for slot 3, using anvil4 and roll4.
			if (wackAnvil[3] == 1)
			{
				if (anvil4.transform.position.y > 2.89f)
				{
					float lowered = anvil4.transform.position.y - Time.deltaTime * 9f;
					Vector3 anvilPos = anvil4.transform.position;
					anvilPos.y = lowered;
					anvil4.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[3] = 2;
					wackTime2[3] = 0f;
					Kill(roll4);
					roll4 = PlayAudioClip(anvil_impact, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[3] == 2)
			{
				wackTime2[3] = wackTime2[3] + Time.deltaTime;
				if (wackTime2[3] > 0.2f)
				{
					wackAnvil[3] = 3;
					roll4 = PlayAudioClip(chain_roll, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[3] == 3)
			{
				if (anvil4.transform.position.y < 10.069f)
				{
					float raised = anvil4.transform.position.y + Time.deltaTime * 5f;
					Vector3 anvilPos = anvil4.transform.position;
					anvilPos.y = raised;
					anvil4.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[3] = 0;
					wackTime2[3] = 0f;
					Kill(roll4);
				}
			}
			// Same cycle for slot 4, using anvil5 and roll5.
			if (wackAnvil[4] == 1)
			{
				if (anvil5.transform.position.y > 2.89f)
				{
					float lowered = anvil5.transform.position.y - Time.deltaTime * 9f;
					Vector3 anvilPos = anvil5.transform.position;
					anvilPos.y = lowered;
					anvil5.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[4] = 2;
					wackTime2[4] = 0f;
					Kill(roll5);
					roll5 = PlayAudioClip(anvil_impact, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[4] == 2)
			{
				wackTime2[4] = wackTime2[4] + Time.deltaTime;
				if (wackTime2[4] > 0.2f)
				{
					wackAnvil[4] = 3;
					roll5 = PlayAudioClip(chain_roll, new Vector3(0f, 0f, 0f), 1f);
				}
			}
			else if (wackAnvil[4] == 3)
			{
				if (anvil5.transform.position.y < 10.069f)
				{
					float raised = anvil5.transform.position.y + Time.deltaTime * 5f;
					Vector3 anvilPos = anvil5.transform.position;
					anvilPos.y = raised;
					anvil5.transform.position = anvilPos;
				}
				else
				{
					wackAnvil[4] = 0;
					wackTime2[4] = 0f;
					Kill(roll5);
				}
			}
			// Figure slot 0: wackMole 1 marks it in use, and wackDir holds the phase, 1 rising, 2
			// holding, 3 sinking.
			if (wackMole[0] == 1)
			{
				if (wackDir[0] == 1)
				{
					// Unity's bool conversion is false for a destroyed object as well as null, so
					// a figure removed during play sends the slot to the reset branch.
					if (orcM[0])
					{
						// Rises at 3 units per second from the spawn height of -5.97 to -3.909,
						// about 2.06 units, roughly 0.69 s.
						if (orcM[0].transform.position.y < -3.909f)
						{
							float raised = orcM[0].transform.position.y + Time.deltaTime * 3f;
							Vector3 molePos = orcM[0].transform.position;
							molePos.y = raised;
							orcM[0].transform.position = molePos;
						}
						else
						{
							wackDir[0] = 2;
						}
					}
					else
					{
						// Clearing all four arrays frees the slot so the spawner can reuse it.
						wackMole[0] = 0;
						wackDir[0] = 0;
						wackTime[0] = 0;
						wackFaction[0] = 0;
					}
				}
				else if (wackDir[0] == 2)
				{
					// Time is doubled here, so the 2-unit threshold means about one real second of
					// holding.
					wackTime[0] = wackTime[0] + Time.deltaTime * 2;
					if (wackTime[0] > 2f)
					{
						wackDir[0] = 3;
					}
				}
				else if (wackDir[0] == 3)
				{
					if (orcM[0])
					{
						// Sinks from about -3.909 to -6.97, lower than the spawn height, about
						// 3.06 units or roughly 1 s at 3 per second.
						if (orcM[0].transform.position.y > -6.97f)
						{
							float lowered = orcM[0].transform.position.y - Time.deltaTime * 3f;
							Vector3 molePos = orcM[0].transform.position;
							molePos.y = lowered;
							orcM[0].transform.position = molePos;
						}
						else
						{
							wackDir[0] = 0;
							wackMole[0] = 0;
							wackTime[0] = 0;
							wackFaction[0] = 0;
							// The slot is cleared before the object is destroyed; orcM[0] still
							// holds the destroyed object until the slot is reused.
							Object.Destroy(orcM[0]);
						}
					}
					else
					{
						wackMole[0] = 0;
						wackDir[0] = 0;
						wackTime[0] = 0;
						wackFaction[0] = 0;
					}
				}
			}
			// Same rise, hold and sink cycle for figure slot 1.
			if (wackMole[1] == 1)
			{
				if (wackDir[1] == 1)
				{
					if (orcM[1])
					{
						if (orcM[1].transform.position.y < -3.909f)
						{
							float raised = orcM[1].transform.position.y + Time.deltaTime * 3f;
							Vector3 molePos = orcM[1].transform.position;
							molePos.y = raised;
							orcM[1].transform.position = molePos;
						}
						else
						{
							wackDir[1] = 2;
						}
					}
					else
					{
						wackMole[1] = 0;
						wackDir[1] = 0;
						wackTime[1] = 0;
						wackFaction[1] = 0;
					}
				}
				else if (wackDir[1] == 2)
				{
					wackTime[1] = wackTime[1] + Time.deltaTime * 2;
					if (wackTime[1] > 2f)
					{
						wackDir[1] = 3;
					}
				}
				else if (wackDir[1] == 3)
				{
					if (orcM[1])
					{
						if (orcM[1].transform.position.y > -6.97f)
						{
							float lowered = orcM[1].transform.position.y - Time.deltaTime * 3f;
							Vector3 molePos = orcM[1].transform.position;
							molePos.y = lowered;
							orcM[1].transform.position = molePos;
						}
						else
						{
							wackDir[1] = 0;
							wackMole[1] = 0;
							wackFaction[1] = 0;
							wackTime[1] = 0;
							Object.Destroy(orcM[1]);
						}
					}
					else
					{
						wackMole[1] = 0;
						wackDir[1] = 0;
						wackTime[1] = 0;
						wackFaction[1] = 0;
					}
				}
			}
			// Same cycle for figure slot 2.
			if (wackMole[2] == 1)
			{
				if (wackDir[2] == 1)
				{
					if (orcM[2])
					{
						if (orcM[2].transform.position.y < -3.909f)
						{
							float raised = orcM[2].transform.position.y + Time.deltaTime * 3f;
							Vector3 molePos = orcM[2].transform.position;
							molePos.y = raised;
							orcM[2].transform.position = molePos;
						}
						else
						{
							wackDir[2] = 2;
						}
					}
					else
					{
						wackMole[2] = 0;
						wackDir[2] = 0;
						wackTime[2] = 0;
						wackFaction[2] = 0;
					}
				}
				else if (wackDir[2] == 2)
				{
					wackTime[2] = wackTime[2] + Time.deltaTime * 2;
					if (wackTime[2] > 2f)
					{
						wackDir[2] = 3;
					}
				}
				else if (wackDir[2] == 3)
				{
					if (orcM[2])
					{
						if (orcM[2].transform.position.y > -6.97f)
						{
							float lowered = orcM[2].transform.position.y - Time.deltaTime * 3f;
							Vector3 molePos = orcM[2].transform.position;
							molePos.y = lowered;
							orcM[2].transform.position = molePos;
						}
						else
						{
							wackDir[2] = 0;
							wackMole[2] = 0;
							wackTime[2] = 0;
							wackFaction[2] = 0;
							Object.Destroy(orcM[2]);
						}
					}
					else
					{
						wackMole[2] = 0;
						wackDir[2] = 0;
						wackTime[2] = 0;
						wackFaction[2] = 0;
					}
				}
			}
			// Same cycle for figure slot 3.
			if (wackMole[3] == 1)
			{
				if (wackDir[3] == 1)
				{
					if (orcM[3])
					{
						if (orcM[3].transform.position.y < -3.909f)
						{
							float raised = orcM[3].transform.position.y + Time.deltaTime * 3f;
							Vector3 molePos = orcM[3].transform.position;
							molePos.y = raised;
							orcM[3].transform.position = molePos;
						}
						else
						{
							wackDir[3] = 2;
						}
					}
					else
					{
						wackMole[3] = 0;
						wackDir[3] = 0;
						wackTime[3] = 0;
						wackFaction[3] = 0;
					}
				}
				else if (wackDir[3] == 2)
				{
					wackTime[3] = wackTime[3] + Time.deltaTime * 2;
					if (wackTime[3] > 2f)
					{
						wackDir[3] = 3;
					}
				}
				else if (wackDir[3] == 3)
				{
					if (orcM[3])
					{
						if (orcM[3].transform.position.y > -6.97f)
						{
							float lowered = orcM[3].transform.position.y - Time.deltaTime * 3f;
							Vector3 molePos = orcM[3].transform.position;
							molePos.y = lowered;
							orcM[3].transform.position = molePos;
						}
						else
						{
							wackDir[3] = 0;
							wackMole[3] = 0;
							wackFaction[3] = 0;
							wackTime[3] = 0;
							Object.Destroy(orcM[3]);
						}
					}
					else
					{
						wackMole[3] = 0;
						wackDir[3] = 0;
						wackTime[3] = 0;
						wackFaction[3] = 0;
					}
				}
			}
			// Same cycle for figure slot 4.
			if (wackMole[4] == 1)
			{
				if (wackDir[4] == 1)
				{
					if (orcM[4])
					{
						if (orcM[4].transform.position.y < -3.909f)
						{
							float raised = orcM[4].transform.position.y + Time.deltaTime * 3f;
							Vector3 molePos = orcM[4].transform.position;
							molePos.y = raised;
							orcM[4].transform.position = molePos;
						}
						else
						{
							wackDir[4] = 2;
						}
					}
					else
					{
						wackMole[4] = 0;
						wackDir[4] = 0;
						wackTime[4] = 0;
						wackFaction[4] = 0;
					}
				}
				else if (wackDir[4] == 2)
				{
					wackTime[4] = wackTime[4] + Time.deltaTime * 2;
					if (wackTime[4] > 2f)
					{
						wackDir[4] = 3;
					}
				}
				else if (wackDir[4] == 3)
				{
					if (orcM[4])
					{
						if (orcM[4].transform.position.y > -6.97f)
						{
							float lowered = orcM[4].transform.position.y - Time.deltaTime * 3f;
							Vector3 molePos = orcM[4].transform.position;
							molePos.y = lowered;
							orcM[4].transform.position = molePos;
						}
						else
						{
							wackDir[4] = 0;
							wackMole[4] = 0;
							wackFaction[4] = 0;
							wackTime[4] = 0;
							Object.Destroy(orcM[4]);
						}
					}
					else
					{
						wackMole[4] = 0;
						wackDir[4] = 0;
						wackTime[4] = 0;
						wackFaction[4] = 0;
					}
				}
			}
			// Uses the same timer field as mode 0, with a 0.8 second period.
			minigame_new_orc += Time.deltaTime;
			if (!(minigame_new_orc < 0.8f))
			{
				// Sums the in-use flags; with flags of 0 or 1, a sum below 5 means at least one
				// slot is free.
				int activeMoles = 0;
				for (int i = 0; i < 5; i = checked(i + 1))
				{
					activeMoles = checked(activeMoles + wackMole[i]);
				}
				// The timer restarts even when every slot is full, so a full board waits another
				// 0.8 s before trying again.
				minigame_new_orc = 0;
				if (activeMoles < 5)
				{
					int slot = 0;
					// Integer range 0 to 3 picks one of four fixed search orders. Each order
					// checks all five slots, so a free one is found when the sum is below 5.
					int pattern = Random.Range(0, 4);
					// Order 3, 1, 4, 2, 0. Slot keeps its default 0 unless an earlier match
					// overrides it.
					if (pattern == 0)
					{
						if (wackMole[3] == 0)
						{
							slot = 3;
						}
						else if (wackMole[1] == 0)
						{
							slot = 1;
						}
						else if (wackMole[4] == 0)
						{
							slot = 4;
						}
						else if (wackMole[2] == 0)
						{
							slot = 2;
						}
						else if (wackMole[0] == 0)
						{
							slot = 0;
						}
					}
					else if (pattern == 1)
					{
						// Order 0, 2, 4, 1, 3.
						if (wackMole[0] == 0)
						{
							slot = 0;
						}
						else if (wackMole[2] == 0)
						{
							slot = 2;
						}
						else if (wackMole[4] == 0)
						{
							slot = 4;
						}
						else if (wackMole[1] == 0)
						{
							slot = 1;
						}
						else if (wackMole[3] == 0)
						{
							slot = 3;
						}
					}
					else if (pattern == 2)
					{
						// Order 2, 4, 1, 0, 3.
						if (wackMole[2] == 0)
						{
							slot = 2;
						}
						else if (wackMole[4] == 0)
						{
							slot = 4;
						}
						else if (wackMole[1] == 0)
						{
							slot = 1;
						}
						else if (wackMole[0] == 0)
						{
							slot = 0;
						}
						else if (wackMole[3] == 0)
						{
							slot = 3;
						}
					}
					else if (pattern == 3)
					{
						// Order 4, 0, 3, 1, 2.
						if (wackMole[4] == 0)
						{
							slot = 4;
						}
						else if (wackMole[0] == 0)
						{
							slot = 0;
						}
						else if (wackMole[3] == 0)
						{
							slot = 3;
						}
						else if (wackMole[1] == 0)
						{
							slot = 1;
						}
						else if (wackMole[2] == 0)
						{
							slot = 2;
						}
					}
					// Spawns into the chosen slot; the reference is stored in orcM so the update
					// code above can move and later destroy it.
					if (slot == 0)
					{
						// Values 0 to 49 (50 of 100) pick orc_wack_mole with faction 1; 50 to 99
						// pick knight_wack_mole with faction 2.
						int roll = Random.Range(0, 100);
						if (roll < 50)
						{
							orcM[0] = (GameObject)Object.Instantiate(orc_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[0] = 1;
						}
						else
						{
							orcM[0] = (GameObject)Object.Instantiate(knight_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[0] = 2;
						}
						// Each axis goes through a separate read and write of transform.position,
						// ending at (7.515, -5.97, 24.46) for this slot.
						Vector3 spawnPos = orcM[0].transform.position;
						spawnPos.x = 7.515f;
						orcM[0].transform.position = spawnPos;
						spawnPos = orcM[0].transform.position;
						spawnPos.y = -5.97f;
						orcM[0].transform.position = spawnPos;
						spawnPos = orcM[0].transform.position;
						spawnPos.z = 24.46f;
						orcM[0].transform.position = spawnPos;
						// Marking the slot in use and rising lets the next frame's update start
						// moving it.
						wackMole[0] = 1;
						wackDir[0] = 1;
					}
					else if (slot == 1)
					{
						int roll = Random.Range(0, 100);
						if (roll < 50)
						{
							orcM[1] = (GameObject)Object.Instantiate(orc_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[1] = 1;
						}
						else
						{
							orcM[1] = (GameObject)Object.Instantiate(knight_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[1] = 2;
						}
						Vector3 spawnPos = orcM[1].transform.position;
						// Slot 1 uses x 2.672; the other slots use 7.515, -1.55, -6.13 and -10.1,
						// with the same y and z.
						spawnPos.x = 2.672f;
						orcM[1].transform.position = spawnPos;
						spawnPos = orcM[1].transform.position;
						spawnPos.y = -5.97f;
						orcM[1].transform.position = spawnPos;
						spawnPos = orcM[1].transform.position;
						spawnPos.z = 24.46f;
						orcM[1].transform.position = spawnPos;
						wackMole[1] = 1;
						wackDir[1] = 1;
					}
					else if (slot == 2)
					{
						int roll = Random.Range(0, 100);
						if (roll < 50)
						{
							orcM[2] = (GameObject)Object.Instantiate(orc_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[2] = 1;
						}
						else
						{
							orcM[2] = (GameObject)Object.Instantiate(knight_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[2] = 2;
						}
						Vector3 spawnPos = orcM[2].transform.position;
						// Slot 2 spawns at x -1.55, same height and depth.
						spawnPos.x = -1.55f;
						orcM[2].transform.position = spawnPos;
						spawnPos = orcM[2].transform.position;
						spawnPos.y = -5.97f;
						orcM[2].transform.position = spawnPos;
						spawnPos = orcM[2].transform.position;
						spawnPos.z = 24.46f;
						orcM[2].transform.position = spawnPos;
						wackMole[2] = 1;
						wackDir[2] = 1;
					}
					else if (slot == 3)
					{
						int roll = Random.Range(0, 100);
						if (roll < 50)
						{
							orcM[3] = (GameObject)Object.Instantiate(orc_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[3] = 1;
						}
						else
						{
							orcM[3] = (GameObject)Object.Instantiate(knight_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[3] = 2;
						}
						Vector3 spawnPos = orcM[3].transform.position;
						// Slot 3 spawns at x -6.13.
						spawnPos.x = -6.13f;
						orcM[3].transform.position = spawnPos;
						spawnPos = orcM[3].transform.position;
						spawnPos.y = -5.97f;
						orcM[3].transform.position = spawnPos;
						spawnPos = orcM[3].transform.position;
						spawnPos.z = 24.46f;
						orcM[3].transform.position = spawnPos;
						wackMole[3] = 1;
						wackDir[3] = 1;
					}
					else if (slot == 4)
					{
						int roll = Random.Range(0, 100);
						if (roll < 50)
						{
							orcM[4] = (GameObject)Object.Instantiate(orc_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[4] = 1;
						}
						else
						{
							orcM[4] = (GameObject)Object.Instantiate(knight_wack_mole, new Vector3(0f, 0f, 0f), Quaternion.identity);
							wackFaction[4] = 2;
						}
						Vector3 spawnPos = orcM[4].transform.position;
						// Slot 4 spawns at x -10.1, the leftmost of the five positions.
						spawnPos.x = -10.1f;
						orcM[4].transform.position = spawnPos;
						spawnPos = orcM[4].transform.position;
						spawnPos.y = -5.97f;
						orcM[4].transform.position = spawnPos;
						spawnPos = orcM[4].transform.position;
						spawnPos.z = 24.46f;
						orcM[4].transform.position = spawnPos;
						wackMole[4] = 1;
						wackDir[4] = 1;
					}
				}
			}
		}
	}
}
