/*
 * Handles the form's emitter-property controls for the emitter selected in `_emitterSet`,
 * mirroring each edit into that emitter's fields and into Agk. Most handlers return at once while
 * `_loading` is set. Otherwise they store the control's value on
 * `_emitterSet.EmitterList[_emitterSet.SelectedIndex]` and pass Agk a "Key:EmitterName|value"
 * string. Paired min/max controls are clamped so min never exceeds max, and mode combo boxes
 * choose which sub-panels are visible. Colour-list edits queue several messages in `Agk.CommList`
 * and flush them with one `Agk.CommSend`, and `timer1_Tick` polls Agk for incoming traffic.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MetroFramework.Forms;
using Microsoft.VisualBasic;
using Rectangle = System.Drawing.Rectangle;

namespace PaxEditor
{
	public partial class MainForm : MetroForm
	{
		#region Add Emitter
		/// <summary>
		/// Creates a new emitter with a name no other emitter uses, gives it a depth equal to its
		/// list position, sends Agk its creation output and appends a matching node under the
		/// tree's root. The button is hidden while this runs.
		/// </summary>
		private void AddEmitterButton_Click( object sender, EventArgs e )
		{
			AddEmitterButton.Visible = false;
			string startName = "untitled emitter";
			int emitterNumber;
			// The base name is used as is if free; otherwise a counter is appended with no space.
			// If "untitled emitter" and "untitled emitter1" both exist, the loop stops at 2 and
			// the name becomes "untitled emitter2".
			if ( _emitterSet.EmitterNameExists( startName ) )
			{
				emitterNumber = 1;
				while (
					_emitterSet.EmitterNameExists( startName + emitterNumber.ToString( CultureInfo.InvariantCulture ) ) )
				{
					emitterNumber++;
				}
				startName = startName + emitterNumber.ToString( CultureInfo.InvariantCulture );
			}


			// The new emitter starts at 0,0 and takes its loop setting from the form-wide
			// `_continuous` flag. It uses "glow.png" from `Agk.MediaFolder` and shares the form's
			// ImageList by reference.
			_emitterSet.EmitterList.Add( new Emitter( startName, 0, 0, _continuous, "glow.png", PaxEditor.Agk.MediaFolder, ref ImageList ) );
			// emitterNumber is reused here as the index of the emitter just added. The third
			// emitter in the list gets Depth 2.
			emitterNumber = _emitterSet.EmitterList.Count - 1;
			_emitterSet.EmitterList[emitterNumber].Depth = emitterNumber;

			Agk.Comm( _emitterSet.EmitterList[_emitterSet.EmitterList.Count - 1].CreateOutput() );
			// The node is appended at the same position the emitter has in `EmitterList`. The
			// rename handler indexes tree nodes by `_emitterSet.SelectedIndex`, so the two orders
			// must stay in step.
			treeView1.Nodes[0].Nodes.Add( startName );

			// Sleeps on the UI thread, so the form is unresponsive for half a second before the
			// button is shown again.
			Thread.Sleep( 500 );
			AddEmitterButton.Visible = true;
		}
		#endregion Add Emitter

		#region Life

		/// <summary>
		/// Keeps MinLife at or below MaxLife. Setting `MinLifeUpDown.Value` during the clamp raises
		/// ValueChanged again, so the nested call stores and sends the clamped value first. For
		/// example, min 10 with max 5 becomes 5.
		/// </summary>
		private void MinLifeUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( MinLifeUpDown.Value > MaxLifeUpDown.Value )
				MinLifeUpDown.Value = MaxLifeUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].MinLife =
				Convert.ToInt32( MinLifeUpDown.Value );

			// The message carries the control's display text rather than its decimal Value. The
			// same holds for the other handlers that append `.Text`.
			Agk.Comm( "MinLife:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + MinLifeUpDown.Text );
		}

		/// <summary>
		/// Mirror of the MinLife handler: MaxLife is pulled up to MinLife when set lower, then
		/// stored and sent.
		/// </summary>
		private void MaxLifeUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( MaxLifeUpDown.Value < MinLifeUpDown.Value )
				MaxLifeUpDown.Value = MinLifeUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].MaxLife = Convert.ToInt32( MaxLifeUpDown.Value );

			Agk.Comm( "MaxLife:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + MaxLifeUpDown.Text );
		}
		#endregion Life

		#region Emission

		/// <summary>
		/// The button and the label both toggle the Emission section, so either can be clicked.
		/// </summary>
		private void EmissionButton_Click( object sender, EventArgs e )
		{
			ToggleEmission();
		}

		private void EmissionLabel_Click( object sender, EventArgs e )
		{
			ToggleEmission();
		}
		#endregion Emission

		#region Particle

		private void ParticlesButton_Click( object sender, EventArgs e )
		{
			ToggleParticles();
		}

		private void ParticleLabel_Click( object sender, EventArgs e )
		{
			ToggleParticles();
		}

		private void ShaderComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Shader = ShaderComboBox.Text;
			Agk.Comm( "Shader:" +
			               _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
			               ShaderComboBox.Text );
		}

		/// <summary>
		/// Shows only the scale panel for "Constant" and adds the start/end panel for "Linear".
		/// Other texts leave visibility unchanged.
		/// </summary>
		private void ScaleModeComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			switch ( ScaleModeComboBox.Text )
			{
				case "Constant":
					ScalePanel.Visible = true;
					ScaleStartEndPanel.Visible = false;
					break;

				case "Linear":
					ScalePanel.Visible = true;
					ScaleStartEndPanel.Visible = true;
					break;
			}


			// The comparison runs before the stored mode is overwritten, so picking the mode
			// already stored sends nothing. Swapping these steps would make the message never
			// fire.
			if ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleMode != ScaleModeComboBox.Text )
			{
				Agk.Comm( "ScaleMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
				               ScaleModeComboBox.Text );
			}

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleMode = ScaleModeComboBox.Text;
		}

		/// <summary>
		/// ScaleMin and ScaleMax are stored as doubles and are not clamped against each other,
		/// unlike the life, alpha, velocity, angle and wind pairs.
		/// </summary>
		private void ScaleMinUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleMin =
				Convert.ToDouble( ScaleMinUpDown.Value );

			Agk.Comm( "ScaleMin:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  ScaleMinUpDown.Value );
		}

		private void ScaleMaxUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleMax =
				Convert.ToDouble( ScaleMaxUpDown.Value );

			Agk.Comm( "ScaleMax:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  ScaleMaxUpDown.Value );
		}

		/// <summary>
		/// ScaleStart and ScaleEnd are only shown in "Linear" scale mode, but their handlers store
		/// and send regardless of mode.
		/// </summary>
		private void ScaleStartUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleStart =
				Convert.ToDouble( ScaleStartUpDown.Value );

			Agk.Comm( "ScaleStart:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  ScaleStartUpDown.Value );
		}

		private void ScaleEndUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].ScaleEnd =
				Convert.ToDouble( ScaleEndUpDown.Value );

			Agk.Comm( "ScaleEnd:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  ScaleEndUpDown.Value );
		}

		private void ScaleButton_Click( object sender, EventArgs e )
		{
			ToggleScale();
		}

		private void ScaleLabel_Click( object sender, EventArgs e )
		{
			ToggleScale();
		}

		/// <summary>
		/// Appends a colour that copies the current last colour, or white when the list is empty.
		/// It then adds its UI control and queues the colour list. The mode follows the count: two
		/// or more colours become "Linear", one becomes "Constant". One red colour gains a second
		/// red and switches to Linear.
		/// </summary>
		private void ColorListAddButton_Click( object sender, EventArgs e )
		{
			Color newColor;

			if ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count > 0 )
				newColor =
					_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors[
						_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count - 1 ];
			else
				newColor = Color.White;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Add( newColor );

			CreateColorControl( newColor );

			CommAddColorList();
			if ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count > 1 )
			{
				ColorModeComboBox.Text = "Linear";
				// Messages go into `Agk.CommList` instead of through `Agk.Comm`, so the colour
				// list and mode reach Agk together at `CommSend`.
				Agk.CommList.Add( "ColorMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
				                  ColorModeComboBox.Text );
			}
			else
			{
				ColorModeComboBox.Text = "Constant";
				Agk.CommList.Add( "ColorMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
				                  ColorModeComboBox.Text );
			}

			Agk.CommSend();
		}

		/// <summary>
		/// Removes the last colour and its control, then sets the mode by the remaining count. Zero
		/// colours gives "None", one gives "Constant", and two or more keep the current mode. With
		/// an empty list the click does nothing and nothing is sent.
		/// </summary>
		private void ColorListRemoveButton_Click( object sender, EventArgs e )
		{
			if ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count > 0 )
			{
				_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.RemoveAt(
					_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count - 1 );

				RemoveColorControl();

				if ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count < 1 )
				{
					ColorModeComboBox.Text = "None";
					Agk.CommList.Add( "ColorMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					                  ColorModeComboBox.Text );
				}
				else
				{
					if ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count < 2 )
					{
						ColorModeComboBox.Text = "Constant";
						Agk.CommList.Add( "ColorMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
						                  ColorModeComboBox.Text );
					}
				}

				// The colour list is queued after the mode and both go out in the single
				// `CommSend` below.
				CommAddColorList();
				Agk.CommSend();
			}
		}


		private void AlphaStartUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaStart =
				Convert.ToDouble( AlphaStartUpDown.Value );

			Agk.Comm( "AlphaStart:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  AlphaStartUpDown.Value );
		}

		private void AlphaEndUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaEnd =
				Convert.ToDouble( AlphaEndUpDown.Value );

			Agk.Comm( "AlphaEnd:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  AlphaEndUpDown.Value );
		}

		/// <summary>
		/// AlphaMin and AlphaMax are clamped against each other like the life pair and stored as
		/// ints. AlphaStart and AlphaEnd above are stored as doubles without clamping.
		/// </summary>
		private void AlphaMinUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( AlphaMinUpDown.Value > AlphaMaxUpDown.Value )
				AlphaMinUpDown.Value = AlphaMaxUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaMin =
				Convert.ToInt32( AlphaMinUpDown.Value );

			Agk.Comm( "AlphaMin:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  AlphaMinUpDown.Value );
		}

		private void AlphaMaxUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( AlphaMaxUpDown.Value < AlphaMinUpDown.Value )
				AlphaMaxUpDown.Value = AlphaMinUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaMax =
				Convert.ToInt32( AlphaMaxUpDown.Value );

			Agk.Comm( "AlphaMax:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  AlphaMaxUpDown.Value );
		}

		/// <summary>
		/// Updates panel visibility first, then sends the alpha mode only if it differs from the
		/// stored one. The stored value is assigned last so the comparison still sees the old mode.
		/// </summary>
		private void AlphaComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			UpdateAlphaPanels();

			if ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaMode != AlphaModeComboBox.Text )
			{
				Agk.Comm( "AlphaMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
				               AlphaModeComboBox.Text );
			}

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].AlphaMode = AlphaModeComboBox.Text;
		}

		private void ColorButton_Click( object sender, EventArgs e )
		{
			ToggleColor();
		}

		/// <summary>
		/// Stores the colour mode, queues it, then makes the colour list fit the mode. "None"
		/// empties the list and its controls, "Constant" guarantees at least one colour and
		/// "Linear" at least two. Extra colours are never trimmed. Everything queued is flushed by
		/// the `CommSend` at the end.
		/// </summary>
		private void ColorModeComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].ColorMode = ColorModeComboBox.Text;
			Agk.CommList.Add( "ColorMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
			                  ColorModeComboBox.Text );

			switch ( ColorModeComboBox.Text )
			{
				case "None":
					_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Clear();
					// Controls are gathered into a separate list before disposal, because
					// disposing a control removes it from its parent's collection while that
					// collection would be enumerated.
					List<Control> controls = new List<Control>();
					GetAllControls( ColorFlowLayoutPanel, ref controls );
					foreach ( Control c in controls )
					{
						c.Dispose();
					}
					// Collapses the emptied colour panel to a height of 2 instead of 0.
					ColorFlowLayoutPanel.Height = 2;
					break;
				case "Constant":
					if ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count < 1 )
					{
						_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Add( Color.White );
						CreateColorControl( Color.White );
						CommAddColorList();
					}

					break;
				case "Linear":
					// Pads with white until two colours exist, queueing the colour list after each
					// addition. Starting from zero colours this adds two whites and queues the
					// list twice.
					while ( _emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Count < 2 )
					{
						_emitterSet.EmitterList[_emitterSet.SelectedIndex].Colors.Add( Color.White );
						CreateColorControl( Color.White );
						CommAddColorList();
					}
					break;
			}

			Agk.CommSend();
		}
		#endregion Particle

		#region Movement

		private void MovementFactorUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].MovementFactor =
				Convert.ToDouble( MovementFactorUpDown.Value );

			Agk.Comm( "MovementFactor:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  MovementFactorUpDown.Value );
		}

		/// <summary>
		/// Stores and sends the movement mode before refreshing panels, so the refresh reads the
		/// new combo text.
		/// </summary>
		private void MovementComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].MovementMode = MovementComboBox.Text;
			Agk.Comm( "MovementMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  MovementComboBox.Text );

			UpdateMovementPanels();
		}

		/// <summary>
		/// Acts only while the Movement section is expanded, shown by the label "-Movement". "None"
		/// hides all three panels, "Linear" shows velocity and angle, and "Aimless" and "Jitter"
		/// also show the movement factor. Any other text leaves visibility as it is.
		/// </summary>
		private void UpdateMovementPanels()
		{
			if ( MovementLabel.Text == "-Movement" )
			{
				switch ( MovementComboBox.Text )
				{
					case "None":
						MovementFactorPanel.Visible = false;
						VelocityMinMaxPanel.Visible = false;
						AnglePanel.Visible = false;
						break;

					case "Linear":
						MovementFactorPanel.Visible = false;
						VelocityMinMaxPanel.Visible = true;
						AnglePanel.Visible = true;
						break;

					case "Aimless":
						MovementFactorPanel.Visible = true;
						VelocityMinMaxPanel.Visible = true;
						AnglePanel.Visible = true;
						break;

					case "Jitter":
						MovementFactorPanel.Visible = true;
						VelocityMinMaxPanel.Visible = true;
						AnglePanel.Visible = true;
						break;
				}
			}
		}

		/// <summary>
		/// Clamped against the max like the life pair. The message keys "MinVel" and "MaxVel"
		/// differ from the stored property names VelocityMin and VelocityMax.
		/// </summary>
		private void VelocityMinUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( VelocityMinUpDown.Value > VelocityMaxUpDown.Value )
				VelocityMinUpDown.Value = VelocityMaxUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].VelocityMin =
				Convert.ToDouble( VelocityMinUpDown.Value );

			Agk.Comm( "MinVel:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + VelocityMinUpDown.Text );
		}

		private void VelocityMaxUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( VelocityMaxUpDown.Value < VelocityMinUpDown.Value )
				VelocityMaxUpDown.Value = VelocityMinUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].VelocityMax =
				Convert.ToDouble( VelocityMaxUpDown.Value );

			Agk.Comm( "MaxVel:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + VelocityMaxUpDown.Text );
		}

		/// <summary>
		/// Angles are stored as ints and sent as the keys "MinAngle" and "MaxAngle", with the same
		/// min/max clamping.
		/// </summary>
		private void AngleMinUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( AngleMinUpDown.Value > AngleMaxUpDown.Value )
				AngleMinUpDown.Value = AngleMaxUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].AngleMin = Convert.ToInt32( AngleMinUpDown.Value );

			Agk.Comm( "MinAngle:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + AngleMinUpDown.Text );
		}

		private void AngleMaxUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( AngleMaxUpDown.Value < AngleMinUpDown.Value )
				AngleMaxUpDown.Value = AngleMinUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].AngleMax = Convert.ToInt32( AngleMaxUpDown.Value );

			Agk.Comm( "MaxAngle:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + AngleMaxUpDown.Text );
		}

		private void MovementButton_Click( object sender, EventArgs e )
		{
			ToggleMovement();
		}

		private void GravityUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Gravity =
				Convert.ToDouble( GravityUpDown.Value );

			Agk.Comm( "Gravity:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + GravityUpDown.Value );
		}

		/// <summary>
		/// Stores and sends the wind mode, then sets visibility. "None" hides both panels,
		/// "Constant" shows min/max only, and "Varying" also shows the rate.
		/// </summary>
		private void WindComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].WindMode = WindComboBox.Text;
			Agk.Comm( "WindMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + WindComboBox.Text );

			switch ( WindComboBox.Text )
			{
				case "None":
					WindMinMaxPanel.Visible = false;
					WindRatePanel.Visible = false;
					break;
				case "Constant":
					WindMinMaxPanel.Visible = true;
					WindRatePanel.Visible = false;
					break;
				case "Varying":
					WindMinMaxPanel.Visible = true;
					WindRatePanel.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Wind min and max are clamped against each other and stored as doubles. The rate below
		/// has no clamp.
		/// </summary>
		private void WindMinUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( WindMinUpDown.Value > WindMaxUpDown.Value )
				WindMinUpDown.Value = WindMaxUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].WindMin =
				Convert.ToDouble( WindMinUpDown.Value );

			Agk.Comm( "WindMin:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + WindMinUpDown.Text );
		}

		private void WindMaxUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( WindMaxUpDown.Value < WindMinUpDown.Value )
				WindMaxUpDown.Value = WindMinUpDown.Value;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].WindMax =
				Convert.ToDouble( WindMaxUpDown.Value );

			Agk.Comm( "WindMax:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + WindMaxUpDown.Text );
		}

		private void WindRateUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].WindRate =
				Convert.ToDouble( WindRateUpDown.Value );

			Agk.Comm( "WindRate:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + WindRateUpDown.Text );
		}

		/// <summary>
		/// Rotation start angles are stored as ints and angular velocities as doubles. Neither pair
		/// is clamped against its partner.
		/// </summary>
		private void StartAngleMinUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationStartMin =
				Convert.ToInt32( StartAngleMinUpDown.Value );

			Agk.Comm( "RotationStartMin:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  StartAngleMinUpDown.Value );
		}

		private void StartAngleMaxUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationStartMax =
				Convert.ToInt32( StartAngleMaxUpDown.Value );

			Agk.Comm( "RotationStartMax:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  StartAngleMaxUpDown.Value );
		}

		private void AngularVelocityMinUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationVelMin =
				Convert.ToDouble( AngularVelocityMinUpDown.Value );

			Agk.Comm( "RotationVelMin:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  AngularVelocityMinUpDown.Value );
		}

		private void AngularVelocityMaxUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationVelMax =
				Convert.ToDouble( AngularVelocityMaxUpDown.Value );

			Agk.Comm( "RotationVelMax:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  AngularVelocityMaxUpDown.Value );
		}

		private void RotationButton_Click( object sender, EventArgs e )
		{
			ToggleRotation();
		}

		private void RotationLabel_Click( object sender, EventArgs e )
		{
			ToggleRotation();
		}

		/// <summary>
		/// A label reading "+Rotation" means the section is collapsed, so a click with that label
		/// expands it. The label is switched to "-Rotation" before `UpdateRotationPanels` runs,
		/// because that method only acts when it sees the expanded label.
		/// </summary>
		private void ToggleRotation()
		{
			bool show = ( RotationLabel.Text == "+Rotation" );
			ShowFlowControlTag( "Rotation", show );

			if ( show )
			{
				RotationLabel.Text = "-Rotation";
				RotationButton.Text = "-";
				ShowFlowControlTag( "Rotation", RotationLabel.Text == "-Rotation" );
				UpdateRotationPanels();
			}
			else
			{
				RotationLabel.Text = "+Rotation";
				RotationButton.Text = "+";
			}
		}

		/// <summary>
		/// Stores and sends the rotation mode, then refreshes the rotation panels.
		/// </summary>
		private void RotationComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].RotationMode = RotationComboBox.Text;
			Agk.Comm( "RotationMode:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  RotationComboBox.Text );

			UpdateRotationPanels();
		}

		/// <summary>
		/// Runs only while the Rotation section is expanded. "None" hides both rotation panels,
		/// every other listed mode shows both, and unlisted texts leave them unchanged.
		/// </summary>
		private void UpdateRotationPanels()
		{
			if ( RotationLabel.Text == "-Rotation" )
			{
				switch ( RotationComboBox.Text )
				{
					case "None":
						RotationStartPanel.Visible = false;
						RotationVelocityPanel.Visible = false;
						break;

					case "Constant":
						RotationStartPanel.Visible = true;
						RotationVelocityPanel.Visible = true;
						break;

					case "Linear":
						RotationStartPanel.Visible = true;
						RotationVelocityPanel.Visible = true;
						break;

					case "Sinus":
						RotationStartPanel.Visible = true;
						RotationVelocityPanel.Visible = true;
						break;
				}
			}
		}

		#endregion Movement

		#region Emitter
		/// <summary>
		/// Renames the selected emitter through an input box. A cancelled or empty answer changes
		/// nothing.
		/// </summary>
		private void EmitterLabel_Click( object sender, EventArgs e )
		{
			string currentName = EmitterLabel.Text;

			string newName = Interaction.InputBox( "New name for Emitter '" + currentName + "'?", "Rename", currentName );
			if ( string.IsNullOrEmpty( newName ) )
				return;

			EmitterLabel.Text = newName;
			// The tree node at `SelectedIndex` is renamed, relying on tree order matching
			// `EmitterList` order.
			treeView1.Nodes[0].Nodes[_emitterSet.SelectedIndex].Text =
				newName;

			// The rename message is built before the stored name changes, so Agk receives the old
			// name followed by the new one. Assigning first would send the new name twice.
			Agk.Comm( "EmitterRename:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + newName );
			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Name = newName;
		}


		/// <summary>
		/// Flips the form-wide `_continuous` flag, which also sets the loop mode of emitters
		/// created afterwards. The button text names the mode a further click would switch to. Loop
		/// is sent as "1" or "0".
		/// </summary>
		private void LoopButton_Click( object sender, EventArgs e )
		{
			_continuous = !_continuous;
			LoopButton.Text = _continuous ? "Change to Fire - Forget" : "Change to Continuous";

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Loop = _continuous;

			Agk.Comm( "Loop:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
			               ( _continuous ? "1" : "0" ) );

			// Continuous emitters show the frequency panel, and fire-and-forget emitters show the
			// min/max emission count panel instead.
			if ( _continuous )
			{
				MinMaxEmissionPanel.Visible = false;
				FrequencyPanel.Visible = true;
			}
			else
			{
				MinMaxEmissionPanel.Visible = true;
				FrequencyPanel.Visible = false;
			}
		}

		/// <summary>
		/// Shows a prompt in HiddenFlowLabel naming the selected emitter and sized to its text,
		/// then hides the emitter flow layout. It then sends "GetNewOffset" through the
		/// two-argument `Comm` overload, with the emitter name as a separate argument.
		/// </summary>
		private void SetOffsetButton_Click( object sender, EventArgs e )
		{
			HiddenFlowLabel.Text = "Select a new offset for the current emitter '" +
			                       _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "'";
			FitControlToText( HiddenFlowLabel );
			HideEmitterFlowLayout();
			Agk.Comm( "GetNewOffset", _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name );
		}

		/// <summary>
		/// Values below 1 are raised to 1 so the reciprocal below never divides by zero.
		/// </summary>
		private void FrequencyUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			if ( FrequencyUpDown.Value < 1 )
				FrequencyUpDown.Value = 1;

			// The control shows a rate, but Frequency is stored and sent as its reciprocal. An
			// entry of 4 is stored and sent as 0.25.
			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Frequency =
				1.0 / Convert.ToDouble( FrequencyUpDown.Text );

			Agk.Comm( "Frequency:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  1.0 / Convert.ToDouble( FrequencyUpDown.Text ) );
		}

		/// <summary>
		/// Min and Max emission counts are parsed from the control text as ints and are not clamped
		/// against each other.
		/// </summary>
		private void MinEmissionUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Min =
				Convert.ToInt32( MinEmissionUpDown.Text );

			Agk.Comm( "Min:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + MinEmissionUpDown.Text );
		}

		private void MaxEmissionUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Max =
				Convert.ToInt32( MaxEmissionUpDown.Text );

			Agk.Comm( "Max:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + MaxEmissionUpDown.Text );
		}

		private void EmitterShapeComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			// While the Emission section is collapsed the handler returns before storing or
			// sending, so a shape picked then is not recorded.
			if ( EmissionLabel.Text == "+Emission" )
				return;

			// Every shape shows the offset panel. "Radius" adds the radius panel, "Line" adds the
			// length controls, and "Rectangle" adds length and height.
			switch ( EmitterShapeComboBox.Text )
			{
				case "Point":
					OffsetPanel.Visible = true;
					RadiusPanel.Visible = false;
					ShowFlowControlTag( "ShapeLength", false );
					ShowFlowControlTag( "ShapeHeight", false );
					break;

				case "Radius":
					OffsetPanel.Visible = true;
					RadiusPanel.Visible = true;
					ShowFlowControlTag( "ShapeLength", false );
					ShowFlowControlTag( "ShapeHeight", false );
					break;

				case "Line":
					OffsetPanel.Visible = true;
					RadiusPanel.Visible = false;
					ShowFlowControlTag( "ShapeLength", true );
					ShowFlowControlTag( "ShapeHeight", false );
					break;

				case "Rectangle":
					OffsetPanel.Visible = true;
					RadiusPanel.Visible = false;
					ShowFlowControlTag( "ShapeLength", true );
					ShowFlowControlTag( "ShapeHeight", true );
					break;
			}

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Shape = EmitterShapeComboBox.Text;
			Agk.Comm( "Shape:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  EmitterShapeComboBox.Text );
		}

		private void RadiusUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].Radius =
				Convert.ToInt32( RadiusUpDown.Value );

			Agk.Comm( "Radius:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" + RadiusUpDown.Value );
		}

		private void ShapeLengthUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].ShapeLength =
				Convert.ToInt32( ShapeLengthUpDown.Value );

			Agk.Comm( "ShapeLength:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  ShapeLengthUpDown.Value );
		}

		private void ShapeHeightUpDown_ValueChanged( object sender, EventArgs e )
		{
			if ( _loading )
				return;

			_emitterSet.EmitterList[_emitterSet.SelectedIndex].ShapeHeight =
				Convert.ToInt32( ShapeHeightUpDown.Value );

			Agk.Comm( "ShapeHeight:" + _emitterSet.EmitterList[_emitterSet.SelectedIndex].Name + "|" +
					  ShapeHeightUpDown.Value );
		}
		#endregion Emitter

		/// <summary>
		/// Each tick first waits on Agk's incoming communication, then handles it, then updates the
		/// Agk window, in that order.
		/// </summary>
		private void timer1_Tick( object sender, EventArgs e )
		{
			Agk.WaitCommGet();
			HandleComm();
			UpdateAgkWindow();
		}
	}
}
