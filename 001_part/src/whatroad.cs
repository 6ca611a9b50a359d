/*
 * Picks one of seven scene objects at random when the component starts. The picked object is
 * placed at y 1, and the other six are moved to y 100. Start looks up each object by name with
 * GameObject.Find and draws a whole number from 0 to 6 into randomroad. A chain of equality checks
 * then maps that number to one object: 0 rroad, 1 rforest, 2 rhighway, 3 rforest2, 4 rhighway2, 5
 * rstreet, 6 rfortress. Every branch writes the y of all seven objects, so the result does not
 * depend on where they started. The choice is made once, and Update does nothing afterwards.
 */
using System;
using UnityEngine;


[System.Serializable]
public class whatroad : MonoBehaviour
{

	/// <summary>
	/// Holds the drawn number once Start has run. Being public, it shows in the Inspector, but any
	/// value set there is replaced when Start draws a new one.
	/// </summary>
	public float randomroad;


				/// <summary>
				/// Runs once before the first frame in which this component is enabled, so the
				/// layout is decided a single time per instance. All seven objects must already be
				/// present and active at that point.
				/// </summary>
				public virtual void Start()
				{

					// GameObject.Find matches by exact name and only finds active objects. If a
					// name matches nothing, it returns null, and the .transform access in the
					// chosen branch throws, stopping Start before the remaining objects are moved.
					var rroad = GameObject.Find("rroad");
					var rforest = GameObject.Find("rforest");

					// rhighway, rforest2 and rhighway2 are looked up as objects separate from
					// rroad and rforest. Each name must match its scene object exactly, including
					// the trailing 2.
					var rhighway = GameObject.Find("rhighway");
					var rforest2 = GameObject.Find("rforest2");
					var rhighway2 = GameObject.Find("rhighway2");

					var rstreet = GameObject.Find("rstreet");
					var rfortress = GameObject.Find("rfortress");

					// The integer overload of Random.Range never returns its upper bound, so this
					// yields a whole number from 0 to 6. It is stored in a float, so the equality
					// checks below compare exact whole values.
					randomroad = UnityEngine.Random.Range(0,7);

					// 1

					var scene = randomroad;

					// Draw 0 shows rroad. In each branch exactly one object gets y 1 and the other
					// six get y 100. Adding an eighth object would mean writing its y in every
					// branch and raising the upper bound of Random.Range to 8.
					if (scene == 0) {

						var rroad1 = 1;
						// Transform.position returns a Vector3 copy, so y is changed on a local
						// copy and then written back. Assigning rroad.transform.position.y
						// directly would not compile. x and z keep their scene values.
						var positionrroad = rroad.transform.position;
						positionrroad.y = rroad1;
						rroad.transform.position = positionrroad;

						// The int 100 becomes a float when assigned to y. It is the parked height
						// used for every object that is not picked.
						var rforest1 = 100;
						var positionrforest = rforest.transform.position;
						positionrforest.y = rforest1;
						rforest.transform.position = positionrforest;

						var rhighway1 = 100;
						var positionrhighway = rhighway.transform.position;
						positionrhighway.y = rhighway1;
						rhighway.transform.position = positionrhighway;

                        var rforest2_1 = 100;
                        var positionrforest2 = rforest2.transform.position;
                        positionrforest2.y = rforest2_1;
                        rforest2.transform.position = positionrforest2;

                        var rhighway2_1 = 100;
                        var positionrhighway2 = rhighway2.transform.position;
                        positionrhighway2.y = rhighway2_1;
                        rhighway2.transform.position = positionrhighway2;

						var rstreet1 = 100;
						var positionrstreet = rstreet.transform.position;
						positionrstreet.y = rstreet1;
						rstreet.transform.position = positionrstreet;

						var rfortress1 = 100;
						var positionrfortress = rfortress.transform.position;
						positionrfortress.y = rfortress1;
						rfortress.transform.position = positionrfortress;



					}
					//2
					else if (scene == 1) {

						// Draw 1 shows rforest. rroad, raised in branch 0, is parked here like the
						// others.
						var rroad2 = 100;
						var positionrroad2 = rroad.transform.position;
						positionrroad2.y = rroad2;
						rroad.transform.position = positionrroad2;

						// Example: a draw of 1 leaves rforest at y 1 and the six other objects at
						// y 100.
						var rforest_2 = 1;
						var positionrforest2 = rforest.transform.position;
						positionrforest2.y = rforest_2;
						rforest.transform.position = positionrforest2;

						var rhighway_2 = 100;
						var positionrhighway2 = rhighway.transform.position;
						positionrhighway2.y = rhighway_2;
						rhighway.transform.position = positionrhighway2;

                        var rforest2_2 = 100;
                        var positionrforest22 = rforest2.transform.position;
                        positionrforest22.y = rforest2_2;
                        rforest2.transform.position = positionrforest22;

                        var rhighway2_2 = 100;
                        var positionrhighway22 = rhighway2.transform.position;
                        positionrhighway22.y = rhighway2_2;
                        rhighway2.transform.position = positionrhighway22;

						var rstreet2 = 100;
						var positionrstreet2 = rstreet.transform.position;
						positionrstreet2.y = rstreet2;
						rstreet.transform.position = positionrstreet2;

						var rfortress2 = 100;
						var positionrfortress2 = rfortress.transform.position;
						positionrfortress2.y = rfortress2;
						rfortress.transform.position = positionrfortress2;


					}



					//3
					else if (scene == 2)
					{

						// Draw 2 shows rhighway. rhighway2 is a different object and is parked in
						// this branch.
						var rroad3 = 100;
						var positionrroad3 = rroad.transform.position;
						positionrroad3.y = rroad3;
						rroad.transform.position = positionrroad3;

						var rforest3 = 100;
						var positionrforest3 = rforest.transform.position;
						positionrforest3.y = rforest3;
						rforest.transform.position = positionrforest3;

						// rhighway is raised to y 1 only when the draw is 2.
						var rhighway3 = 1;
						var positionrhighway3 = rhighway.transform.position;
						positionrhighway3.y = rhighway3;
						rhighway.transform.position = positionrhighway3;

                        var rforest2_3 = 100;
                        var positionrforest23 = rforest2.transform.position;
                        positionrforest23.y = rforest2_3;
                        rforest2.transform.position = positionrforest23;

                        var rhighway2_3 = 100;
                        var positionrhighway23 = rhighway2.transform.position;
                        positionrhighway23.y = rhighway2_3;
                        rhighway2.transform.position = positionrhighway23;

						var rstreet3 = 100;
						var positionrstreet3 = rstreet.transform.position;
						positionrstreet3.y = rstreet3;
						rstreet.transform.position = positionrstreet3;

						var rfortress3 = 100;
						var positionrfortress3 = rfortress.transform.position;
						positionrfortress3.y = rfortress3;
						rfortress.transform.position = positionrfortress3;
					}
					//4
					else if (scene == 3){

						// Draw 3 shows rforest2, while rforest is parked.
						var rroad4 = 100;
						var positionrroad4 = rroad.transform.position;
						positionrroad4.y = rroad4;
						rroad.transform.position = positionrroad4;

						var rforest4 = 100;
						var positionrforest4 = rforest.transform.position;
						positionrforest4.y = rforest4;
						rforest.transform.position = positionrforest4;

						var rhighway4 = 100;
						var positionrhighway4 = rhighway.transform.position;
						positionrhighway4.y = rhighway4;
						rhighway.transform.position = positionrhighway4;

                        // rforest2 gets y 1 only in this branch.
                        var rforest2_4 = 1;
                        var positionrforest24 = rforest2.transform.position;
                        positionrforest24.y = rforest2_4;
                        rforest2.transform.position = positionrforest24;

                        var rhighway2_4 = 100;
                        var positionrhighway24 = rhighway2.transform.position;
                        positionrhighway24.y = rhighway2_4;
                        rhighway2.transform.position = positionrhighway24;

						var rstreet4 = 100;
						var positionrstreet4 = rstreet.transform.position;
						positionrstreet4.y = rstreet4;
						rstreet.transform.position = positionrstreet4;

						var rfortress4 = 100;
						var positionrfortress4 = rfortress.transform.position;
						positionrfortress4.y = rfortress4;
						rfortress.transform.position = positionrfortress4;
					}

					//5
					else if (scene == 4){

						// Draw 4 shows rhighway2.
						var rroad5 = 100;
						var positionrroad5 = rroad.transform.position;
						positionrroad5.y = rroad5;
						rroad.transform.position = positionrroad5;

						var rforest5 = 100;
						var positionrforest5 = rforest.transform.position;
						positionrforest5.y = rforest5;
						rforest.transform.position = positionrforest5;

						var rhighway5 = 100;
						var positionrhighway5 = rhighway.transform.position;
						positionrhighway5.y = rhighway5;
						rhighway.transform.position = positionrhighway5;

                        var rforest2_5 = 100;
                        var positionrforest25 = rforest2.transform.position;
                        positionrforest25.y = rforest2_5;
                        rforest2.transform.position = positionrforest25;

                        // rhighway2 gets y 1 here and y 100 in the six other branches.
                        var rhighway2_5 = 1;
                        var positionrhighway25 = rhighway2.transform.position;
                        positionrhighway25.y = rhighway2_5;
                        rhighway2.transform.position = positionrhighway25;

						var rstreet5 = 100;
						var positionrstreet5 = rstreet.transform.position;
						positionrstreet5.y = rstreet5;
						rstreet.transform.position = positionrstreet5;

						var rfortress5 = 100;
						var positionrfortress5 = rfortress.transform.position;
						positionrfortress5.y = rfortress5;
						rfortress.transform.position = positionrfortress5;
					}


					//6
					else if (scene == 5){

						// Draw 5 shows rstreet.
						var rroad6 = 100;
						var positionrroad6 = rroad.transform.position;
						positionrroad6.y = rroad6;
						rroad.transform.position = positionrroad6;

						var rforest6 = 100;
						var positionrforest6 = rforest.transform.position;
						positionrforest6.y = rforest6;
						rforest.transform.position = positionrforest6;

						var rhighway6 = 100;
						var positionrhighway6 = rhighway.transform.position;
						positionrhighway6.y = rhighway6;
						rhighway.transform.position = positionrhighway6;

                        var rforest2_6 = 100;
                        var positionrforest26 = rforest2.transform.position;
                        positionrforest26.y = rforest2_6;
                        rforest2.transform.position = positionrforest26;

                        var rhighway2_6 = 100;
                        var positionrhighway26 = rhighway2.transform.position;
                        positionrhighway26.y = rhighway2_6;
                        rhighway2.transform.position = positionrhighway26;

						// rstreet is the only object raised to y 1 on a draw of 5.
						var rstreet6 = 1;
						var positionrstreet6 = rstreet.transform.position;
						positionrstreet6.y = rstreet6;
						rstreet.transform.position = positionrstreet6;

						var rfortress6 = 100;
						var positionrfortress6 = rfortress.transform.position;
						positionrfortress6.y = rfortress6;
						rfortress.transform.position = positionrfortress6;
					}
					//7
					else if (scene == 6){

						// Draw 6, the highest value the draw can produce, shows rfortress.
						var rroad7 = 100;
						var positionrroad7 = rroad.transform.position;
						positionrroad7.y = rroad7;
						rroad.transform.position = positionrroad7;

						var rforest7 = 100;
						var positionrforest7 = rforest.transform.position;
						positionrforest7.y = rforest7;
						rforest.transform.position = positionrforest7;

						var rhighway7 = 100;
						var positionrhighway7 = rhighway.transform.position;
						positionrhighway7.y = rhighway7;
						rhighway.transform.position = positionrhighway7;

                        var rforest2_7 = 100;
                        var positionrforest27 = rforest2.transform.position;
                        positionrforest27.y = rforest2_7;
                        rforest2.transform.position = positionrforest27;

                        var rhighway2_7 = 100;
                        var positionrhighway27 = rhighway2.transform.position;
                        positionrhighway27.y = rhighway2_7;
                        rhighway2.transform.position = positionrhighway27;

						var rstreet7 = 100;
						var positionrstreet7 = rstreet.transform.position;
						positionrstreet7.y = rstreet7;
						rstreet.transform.position = positionrstreet7;

						// rfortress is raised only on a draw of 6. Because the checks cover 0 to
						// 6, every draw lands in exactly one branch, and each object's y is set by
						// Start.
						var rfortress7 = 1;
						var positionrfortress7 = rfortress.transform.position;
						positionrfortress7.y = rfortress7;
						rfortress.transform.position = positionrfortress7;
					}



				}





				// Update is called once per frame
				public virtual void Update()
				{

				}



                public virtual void Main() { }
}
