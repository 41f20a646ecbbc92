/*
 * Runs one level in which the player drags characters from above a horizontal line into the play
 * area, turns the held one with two buttons and drops it. Each frame UpdateScreen reads the
 * buttons, then, while gameStarted is set, steps the physics world, runs take, move and release in
 * that order, and checks the pre-win, win and loss conditions. After every character has been
 * dropped, the score timer stops and a countdown starts; if it runs out with no loss, the scores
 * are saved. A loss fades a white overlay in, reloads the level while it is opaque, then fades it
 * out and resumes play.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Box2D.XNA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Audio;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using TheGame.Core.IO;
using TheGame.Core.Levels;
using TheGame.Core.Physics;
using TheGame.Core.Saving;
using TheGame.Core.Scoring;
using TheGame.Core.Tutorials;
using XNATweener;

namespace TheGame.Core.Screens
{
	public class GameScreen : Screen
	{
		ContentManager content;

		TwoStateButton turnLeft;
		TwoStateButton turnRight;
		TwoStateButton pause;
		TwoStateButton restartLevel;

		RectangleOverlay whiteScreen;

		List<Background> backgrounds;

		Texture2D cross;

		CountdownTimer countdownTimer;
		ScoreTimer scoreTimer;

		Tweening.Tween looseTweener;

		LevelData data;

		Body selectedCharacterBody;
		Character selectedCharacter;

		Sprite line;

		Transform selectedBodyTransform;

		bool gameStarted;
		bool countdownStarted;
		bool scoresStarted;

		int usedBodies;

		SpriteFont font;
		SpriteFont debugFont;

		Vector2 linePosition;

		bool drawCross;

		public GameScreen()
			: base()
		{
			backgrounds = new List<Background>();

			// Screen Y grows downward, so the line sits one fifth of the way down: touches above
			// it pick a body up and drops must land below it.
			linePosition = new Vector2(0, ScreenPreferences.Height / 5f);
		}

		protected override void LoadScreenContent(ContentManager content)
		{
			this.content = content;

			cross = content.Load<Texture2D>(Folders.Graphics + "\\Blocks\\Krest");

			whiteScreen = new RectangleOverlay(new Rectangle(0, 0, ScreenPreferences.Width, ScreenPreferences.Height), Color.White) { Alpha = 0.0f };

			turnLeft = new TwoStateButton(content, "Buttons\\TurnLeftUp", "Buttons\\TurnLeftOver", new Vector2(50 * ScreenPreferences.CoordinateScale, ScreenPreferences.Height - 160 * ScreenPreferences.CoordinateScale));
			turnRight = new TwoStateButton(content, "Buttons\\TurnRightUp", "Buttons\\TurnRightOver", new Vector2(50 * ScreenPreferences.CoordinateScale, ScreenPreferences.Height - 50 * ScreenPreferences.CoordinateScale));

			pause = new TwoStateButton(content, "Buttons\\PauseButtonUp", "Buttons\\PauseButtonOver", new Vector2(ScreenPreferences.Width - 50 * ScreenPreferences.CoordinateScale, ScreenPreferences.Height - 50 * ScreenPreferences.CoordinateScale));
			restartLevel = new TwoStateButton(content, "Buttons\\RestartUp", "Buttons\\RestartOver", new Vector2(ScreenPreferences.Width - 50 * ScreenPreferences.CoordinateScale, ScreenPreferences.Height - 160 * ScreenPreferences.CoordinateScale));

			line = new Sprite(content, "Elements\\Line") { Position = linePosition };

			backgrounds.AddRange(new[]
			{
				new Background(content, "Backgrounds\\SummerBG", ScreenPreferences.Center),
				new Background(content, "Backgrounds\\WinterBG", ScreenPreferences.Center),
				new Background(content, "Backgrounds\\SteampunkBG", ScreenPreferences.Center)
			});

			backgrounds.ForEach(b => b.SetOrigin(Origin.Center));

			countdownTimer = new CountdownTimer(content, "Elements\\Clock");

			font = content.Load<SpriteFont>("Fonts\\gameFont-" + ScreenPreferences.Resolution.ToString().ToLower());
			debugFont = content.Load<SpriteFont>("Fonts\\debugFont");

			base.LoadScreenContent(content);
		}

		protected override void ActivateScreen()
		{
			// Old bodies are cleared before the level is reloaded, so a restart does not leave the
			// previous run's bodies in the world.
			GameWorld.GetInstance().DestroyAllBodies();

			data = new ReflectionLoader().Load(content, CurrentState.CurrentLevel);

			scoreTimer = new ScoreTimer(content, "Fonts\\gameFont-" + ScreenPreferences.Resolution.ToString().ToLower(), CurrentState.CurrentPlanet, CurrentState.CurrentLevel);

			// Resetting both flags means the first drop starts the score timer again and the
			// countdown can start once more.
			gameStarted = true;
			countdownStarted = false;
			scoresStarted = false;

			usedBodies = 0;

			scoreTimer.Stop();
			scoreTimer.Drop();
			countdownTimer.Stop();
			countdownTimer.Drop();

			GameWorld.Lost = false;
			looseTweener = null;
			whiteScreen.Alpha = 0.0f;
			selectedCharacterBody = null;
			selectedCharacter = null;

			// UpdateWasShown marks the level, so a restart or a later visit skips the tutorial.
			if (TutorialSelector.HasTutorial() && !TutorialSelector.WasShown(CurrentState.CurrentLevel))
			{
				ScreenManager.Instance().NavigateTo(Graphics.Screens.Tutorial);
				TutorialSelector.UpdateWasShown(CurrentState.CurrentLevel);
			}

			base.ActivateScreen();
		}

		protected override void HandleBack()
		{
			ScreenManager.Instance().NavigateTo(Graphics.Screens.Pause);

			if (SoundEffects.GetInstance().IsSound)
				SoundEffects.GetInstance().PlaySound("Audio\\click");

			base.HandleBack();
		}

		protected override void UpdateScreen(GameTime gameTime)
		{
			turnLeft.IsPressed = touchInput.IsPressed(turnLeft);
			turnRight.IsPressed = touchInput.IsPressed(turnRight);
			pause.IsPressed = touchInput.IsPressed(pause);
			restartLevel.IsPressed = touchInput.IsPressed(restartLevel);

			// Turning works in 45-degree steps; the left button subtracts from the angle and the
			// right button adds to it, and only a held character is turned.
			if (touchInput.IsReleased(turnLeft))
			{
				if (selectedCharacterBody != null && selectedCharacter != null)
					selectedCharacterBody.SetTransform(selectedCharacterBody.Position, selectedCharacterBody.GetAngle() - MathHelper.ToRadians(45));

				if (SoundEffects.GetInstance().IsSound)
					SoundEffects.GetInstance().PlaySound("Audio\\click");
			}

			if (touchInput.IsReleased(turnRight))
			{
				if (selectedCharacterBody != null && selectedCharacter != null)
					selectedCharacterBody.SetTransform(selectedCharacterBody.Position, selectedCharacterBody.GetAngle() + MathHelper.ToRadians(45));

				if (SoundEffects.GetInstance().IsSound)
					SoundEffects.GetInstance().PlaySound("Audio\\click");
			}

			if (touchInput.IsReleased(pause))
			{
				ScreenManager.Instance().NavigateTo(Graphics.Screens.Pause);

				if (SoundEffects.GetInstance().IsSound)
					SoundEffects.GetInstance().PlaySound("Audio\\click");
			}

			if (touchInput.IsReleased(restartLevel))
			{
				ScreenManager.Instance().NavigateTo(Graphics.Screens.GameScreen);

				if (SoundEffects.GetInstance().IsSound)
					SoundEffects.GetInstance().PlaySound("Audio\\click");
			}

			// A null position means no finger is down, which is what ReleaseCharacter waits for.
			var currentTouchLocation = touchInput.CurrentTouchPosition();

			if (gameStarted)
			{
				// The held body is dynamic only during the world step and is set static again
				// afterwards, so it takes part in the step but stays where the finger put it
				// between frames.
				if (selectedCharacterBody != null)
					selectedCharacterBody.SetType(BodyType.Dynamic);

				GameWorld.GetInstance().Update(gameTime);

				// In the frame a body is taken, MoveCharacter also runs and sets drawCross right
				// away.
				TakeCharacter(currentTouchLocation);
				MoveCharacter(currentTouchLocation);
				ReleaseCharacter(currentTouchLocation);

				CheckPreWinState();
				CheckWinState();
				CheckLooseState();

				if (selectedCharacterBody != null)
					selectedCharacterBody.SetType(BodyType.Static);
			}

			// These updates run even while gameStarted is false, so animations keep playing during
			// the loss fade.
			foreach (var character in data.Characters)
				character.Update(gameTime);

			foreach (var star in data.Stars)
				star.Update(gameTime);

			foreach (var block in data.GroundBlocks)
				block.Update(gameTime);

			if (looseTweener != null)
				looseTweener.Update(gameTime);

			scoreTimer.Update(gameTime);

			countdownTimer.Update(gameTime);

			base.UpdateScreen(gameTime);
		}

		void CheckWinState()
		{
			// A win needs a countdown that was started and has since stopped on its own, with no
			// loss flagged in the meantime.
			if (!GameWorld.Lost && countdownStarted && countdownTimer.State == Timer.State.Stoped)
			{
				CurrentState.Scores = scoreTimer.Scores;

				SaveManager.Save(scoreTimer.Scores);
				SaveManager.SaveAll();

				ScreenManager.Instance().NavigateTo(Graphics.Screens.LevelCompleted);
			}
		}

		void CheckLooseState()
		{
			// The null check starts the fade only once per loss; clearing gameStarted halts
			// physics and dragging until ReloadingScreenCompleted.
			if (GameWorld.Lost && looseTweener == null)
			{
				gameStarted = false;

				looseTweener = new Tweening.Tween(whiteScreen, "Alpha").To(1.0f, 1f, Linear.EaseNone);
				looseTweener.Ended += LostAnimationCompleted;
			}
		}

		void CheckPreWinState()
		{
			// usedBodies counts successful drops; when it equals the number of characters, the
			// countdown is started once, guarded by countdownStarted.
			if (usedBodies == data.Characters.Count)
			{
				scoreTimer.Stop();

				if (!countdownStarted)
				{
					countdownTimer.Start();
					countdownStarted = true;
				}
			}
		}

		void ReleaseCharacter(Vector2? currentTouchLocation)
		{
			// This runs when the finger lifts while a character is held. A drop counts only if the
			// body's screen Y is below the line and it has no contacts; for example, with the line
			// at 160 and a world scale of 100, a body at world Y 3 sits at 300 and passes.
			if (!currentTouchLocation.HasValue && selectedCharacterBody != null && selectedCharacter != null)
			{
				var bodyUserData = (UserData)selectedCharacterBody.GetUserData();

				if ((selectedCharacterBody.GetPosition() * GameWorld.GetInstance().WorldScale).Y > linePosition.Y && bodyUserData.contact == 0)
				{
					// A disabled character no longer matches GetCharacterByBody, so it cannot be
					// taken again as a character.
					selectedCharacter.Enabled = false;

					usedBodies++;
					if (!scoresStarted)
					{
						scoreTimer.Start();
						scoresStarted = true;
					}

					if (SoundEffects.GetInstance().IsSound)
						SoundEffects.GetInstance().PlaySound("Audio\\block_release");
				}
				else
				{
					// On a failed drop the body goes back to the transform saved in TakeCharacter
					// and is frozen there.
					selectedCharacterBody.SetTransform(selectedBodyTransform.Position, selectedBodyTransform.GetAngle());
					selectedCharacterBody.SetType(BodyType.Static);

					if (SoundEffects.GetInstance().IsSound)
						SoundEffects.GetInstance().PlaySound("Audio\\mistake");
				}

				selectedCharacterBody = null;
				selectedCharacter = null;
			}
		}

		void MoveCharacter(Vector2? currentTouchLocation)
		{
			if (currentTouchLocation.HasValue && selectedCharacterBody != null)
			{
				// The body is placed GetHeroOffset pixels below the finger, then divided by
				// WorldScale to turn screen pixels into physics units.
				selectedCharacterBody.Position = new Vector2(currentTouchLocation.Value.X, currentTouchLocation.Value.Y + GetHeroOffset()) / GameWorld.GetInstance().WorldScale;

				var bodyUserData = (UserData)selectedCharacterBody.GetUserData();

				// The cross warns that letting go now would fail: it shows for the same contact
				// and above-the-line conditions that ReleaseCharacter rejects.
				drawCross = bodyUserData.contact > 0 ||
				            (selectedCharacterBody.GetPosition() * GameWorld.GetInstance().WorldScale).Y < linePosition.Y;
			}
		}

		void TakeCharacter(Vector2? currentTouchLocation)
		{
			// A pick-up is tried only above the line and only when nothing is already held.
			if (currentTouchLocation.HasValue && currentTouchLocation.Value.Y < linePosition.Y && selectedCharacterBody == null)
			{
				selectedCharacterBody = GameWorld.GetInstance().GetBodyAtTouchLocation(currentTouchLocation.Value, true);

				if (selectedCharacterBody != null)
				{
					// The transform is saved before the body is moved, so a rejected drop can put
					// it back.
					selectedCharacterBody.GetTransform(out selectedBodyTransform);
					selectedCharacterBody.Position = new Vector2(currentTouchLocation.Value.X, currentTouchLocation.Value.Y + GetHeroOffset()) /
					                                 GameWorld.GetInstance().WorldScale;

					selectedCharacter = GetCharacterByBody(selectedCharacterBody);

					if (SoundEffects.GetInstance().IsSound)
						SoundEffects.GetInstance().PlaySound("Audio\\block_select");
				}
			}
		}

		void LostAnimationCompleted(object sender)
		{
			scoreTimer.Stop();
			scoreTimer.Drop();
			countdownTimer.Stop();
			countdownTimer.Drop();

			GameWorld.GetInstance().DestroyAllBodies();

			selectedCharacterBody = null;
			selectedCharacter = null;

			// The level is rebuilt while the overlay is fully opaque, and then the fade back out
			// starts.
			data = new ReflectionLoader().Load(content, CurrentState.CurrentLevel);

			looseTweener = new Tweening.Tween(whiteScreen, "Alpha").To(0.0f, 1f, Linear.EaseNone);
			looseTweener.Ended += ReloadingScreenCompleted;
		}

		void ReloadingScreenCompleted(object sender)
		{
			// Loss state and flags are cleared only after the fade-out ends, so play resumes on a
			// fully visible, freshly loaded level.
			GameWorld.Lost = false;

			countdownStarted = false;
			scoresStarted = false;
			looseTweener = null;

			gameStarted = true;

			usedBodies = 0;
		}

		float GetHeroOffset()
		{
			// The offset is 60 pixels at a BlockScale of 1 and scales with it.
			return 60 * ScreenPreferences.BlockScale;
		}

		Character GetCharacterByBody(Body characterBody)
		{
			// Only enabled characters match; a disabled one or an unknown body gives null.
			return data.Characters.FirstOrDefault(character => character.Body == characterBody && character.Enabled);
		}

		protected override void DrawScreenContent(SpriteBatch batch)
		{
			// CurrentPlanet indexes the backgrounds in load order: 0 summer, 1 winter, 2
			// steampunk.
			backgrounds[CurrentState.CurrentPlanet].Draw(batch);

			line.Draw(batch);

			turnLeft.Draw(batch);
			turnRight.Draw(batch);
			pause.Draw(batch);
			restartLevel.Draw(batch);

			data.Stars.ForEach(star => star.Draw(batch));

			// Blocks with IsPrismaJoint are drawn first, then the other blocks and characters, and
			// the held character last so it stays on top.
			if (selectedCharacter != null && selectedCharacterBody != null)
			{
				foreach (var block in data.GroundBlocks.Where(block => block.IsPrismaJoint))
					block.Draw(batch);

				foreach (var block in data.GroundBlocks.Where(block => !block.IsPrismaJoint))
					block.Draw(batch);

				foreach (var character in data.Characters.Where(character => character != selectedCharacter))
					character.Draw(batch);

				selectedCharacter.Draw(batch);

				if (drawCross)
				{
					// The cross is scaled to fit the shorter side of the touch area; for example,
					// an 80x120 area and a 64-pixel-wide cross give a scale of 1.25. It is centred
					// on the body and turns with it.
					var scale = selectedCharacter.TouchArea.Width < selectedCharacter.TouchArea.Height
									? (float)selectedCharacter.TouchArea.Width / cross.Width
									: (float)selectedCharacter.TouchArea.Height / cross.Height;

					batch.Draw(cross, selectedCharacterBody.GetWorldCenter() * GameWorld.GetInstance().WorldScale, null, Color.White,
						selectedCharacterBody.GetAngle(), new Vector2(cross.Width / 2f, cross.Height / 2f), scale,
							SpriteEffects.None, 0);
				}
			}
			else
			{
				foreach (var block in data.GroundBlocks.Where(block => block.IsPrismaJoint))
					block.Draw(batch);

				foreach (var block in data.GroundBlocks.Where(block => !block.IsPrismaJoint))
					block.Draw(batch);

				data.Characters.ForEach(character => character.Draw(batch));
			}

			scoreTimer.Draw(batch);
			countdownTimer.Draw(batch);

			// Lost stays true until ReloadingScreenCompleted, so the overlay is drawn through both
			// the fade in and the fade out.
			if (GameWorld.Lost)
				whiteScreen.Draw(batch);

			GameWorld.GetInstance().Draw(batch);

			base.DrawScreenContent(batch);
		}
	}
}
