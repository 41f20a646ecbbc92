/*
 * Tests GameWorld and the game's elements without the screens. Before each test the constructor
 * clears the shared world and the loss flag. Each test then builds pieces, ground blocks, stars or
 * bare bodies and advances the world with GameWorld.Update, one fixed 1/60-second frame at a time.
 * Body positions set directly are pixels divided by WorldScale (50) to get metres. The tests cover
 * contact counting, stars, kills between piece types, sensor pieces, conveyors, prismatic joints
 * and touch hit-testing.
 */
using System;
using Box2D.XNA;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Physics;
using Xunit;

namespace TheGame.Tests
{
    [Collection("Game")]
    public class PhysicsTests
    {
        /// <summary>
        /// GameWorld.Update reads only ElapsedGameTime, so each Step advances the world by 1/60
        /// second, whatever the total time.
        /// </summary>
        private static readonly GameTime Frame = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0));

        private readonly GameFixture fixture;
        private readonly GameWorld world = GameWorld.GetInstance();

        public PhysicsTests(GameFixture fixture)
        {
            this.fixture = fixture;
            // xUnit builds a new instance for every test, so each test starts from an empty world
            // with Lost false.
            world.DestroyAllBodies();
            GameWorld.Lost = false;
        }

        private Character Piece(string name, string type, string shape, float x, float y)
        {
            return new Character(fixture.Game.Content, new BlockData(name, type, shape, new Vector2(x, y), 0.4f, 0, "Character"));
        }

        private Block Ground(string name, string type, string shape, float x, float y, float scale = 0.4f)
        {
            return new Block(fixture.Game.Content, new BlockData(name, type, shape, new Vector2(x, y), scale, 0, "GroundBody"));
        }

        private static Body Bare(string type, float x, float y)
        {
            // A body straight from BodyCreator, with no element around it, so nothing but
            // GameWorld.Update acts on it.
            return BodyCreator.CreateBody(new UserData(new Rectangle(0, 0, 80, 80), type, 0, 1, 0, 0, type + "Quadro", "Character"),
                BodyType.Dynamic, "Square", Materials.GetMaterial(type), new Vector2(x, y), null);
        }

        private static UserData Data(Body body)
        {
            return (UserData)body.GetUserData();
        }

        private void Step(int frames = 1)
        {
            for (var i = 0; i < frames; i++)
                world.Update(Frame);
        }

        [Fact]
        public void ContactsCountWhileOverlappingAndStarsOnlyUnderPieces()
        {
            var block = Ground("SummerQuadroD", "Summer", "Square", 0, 300);
            var star = new Star(fixture.Game.Content, new BlockData("Star", "Star", "Circle", new Vector2(60, 300), 0.5f, 0, "Star"));
            var piece = Piece("UsualT", "Usual", "T", 0, 50);
            // Trace: the T starts away from the star, so no star is counted.
            Step();
            Assert.Equal(0, world.GetStarsCount());

            piece.Body.Position = new Vector2(400, 300) / world.WorldScale;
            Step();
            // Moved onto the ground block, the piece has a contact there.
            Assert.True(Data(piece.Body).contact > 0);

            piece.Body.Position = new Vector2(490, 320) / world.WorldScale;
            Step();
            // At (490, 320) the contact with the block has ended and the star is covered, giving
            // 1.
            Assert.Equal(0, Data(piece.Body).contact);
            Assert.Equal(1, world.GetStarsCount());
            // GetStarsCount reads only the star's contact count, so disabling the piece does not
            // drop the star.
            piece.Enabled = false;
            Step();
            Assert.Equal(1, world.GetStarsCount());

            // Moving the piece away ends the star's contact, and the count falls to 0.
            piece.Body.SetTransform(new Vector2(400, 50) / world.WorldScale, 0);
            Step();
            Assert.Equal(0, world.GetStarsCount());
        }

        [Fact]
        public void AngryPiecesKillEachOtherAndScaryOnes()
        {
            var angryA = Bare("Angry", 100, 100);
            // Bare bodies are 80×80 and 50 pixels apart here, so they overlap from the first step.
            var angryB = Bare("Angry", 150, 100);
            Step();
            Assert.True(Data(angryA).killed && Data(angryB).killed);
            Assert.True(GameWorld.Lost);
            var distance = Vector2.Distance(angryA.GetPosition(), angryB.GetPosition());
            Step(5);
            // The killed pair must move further apart over the next 5 frames.
            Assert.True(Vector2.Distance(angryA.GetPosition(), angryB.GetPosition()) > distance);

            world.DestroyAllBodies();
            var angry = Bare("Angry", 100, 300);
            var scary = Bare("Scary", 150, 300);
            // In an Angry and Scary pair, only the Scary body is killed.
            Step();
            Assert.False(Data(angry).killed);
            Assert.True(Data(scary).killed);
        }

        [Fact]
        public void SensorPiecesAreNotKilled()
        {
            // Pieces built through Character are expected to be sensors: overlapping Angry pieces
            // count a contact, but neither is killed and Lost stays false.
            var angryA = Piece("AngryQuadro", "Angry", "Square", -100, 100);
            var angryB = Piece("AngryQuadro", "Angry", "Square", -80, 100);
            Step();
            Assert.True(Data(angryA.Body).contact > 0);
            Assert.False(Data(angryA.Body).killed || Data(angryB.Body).killed);
            Assert.False(GameWorld.Lost);
        }

        [Fact]
        public void ConveyorsCarryBodiesTheirWay()
        {
            Ground("SteampunkKonveirLeft", "Steampunk", "Rectangle", -200, 300, 1f);
            Ground("SteampunkKonveirRight", "Steampunk", "Rectangle", 200, 300, 1f);
            var left = Bare("Usual", 200, 300);
            var right = Bare("Usual", 600, 300);
            // At 1 m/s (50 px/s), 10 frames move a carried body about 8.3 pixels, to about 191.7
            // and 608.3, past the 199 and 601 checked.
            Step(10);
            Assert.True(left.GetPosition().X * world.WorldScale < 199);
            Assert.True(right.GetPosition().X * world.WorldScale > 601);
        }

        [Fact]
        public void PrismaticJointTurnsBackAtItsLimit()
        {
            Ground("SteampunkRectangleD", "Steampunk", "Rectangle", 0, 300, 1f);
            var slider = Ground("SteampunkPrismJointHorRight", "Steampunk", "Rectangle", 0, 300, 1f);
            var lowest = float.MaxValue;
            // 90 frames make 1.5 seconds. The element's Update runs after each step, before its
            // Position is read.
            for (var i = 0; i < 90; i++)
            {
                Step();
                slider.Update(Frame);
                lowest = Math.Min(lowest, slider.Position.X);
            }
            // Precision 0 rounds to whole pixels: the slider must reach about 300, then turn back
            // and end more than 50 pixels past that lowest point.
            Assert.Equal(300, lowest, 0);
            Assert.True(slider.Position.X > lowest + 50);
        }

        [Fact]
        public void TouchFindsStaticBodiesOnlyUnlessDynamicAsked()
        {
            Ground("SummerQuadroD", "Summer", "Square", 0, 300);
            var piece = Piece("UsualV", "Usual", "V", 0, 50);
            Step();

            // Only the piece lies at (400, 50), and it is dynamic, so the static-only search finds
            // nothing.
            Assert.Null(world.GetBodyAtTouchLocation(new Vector2(400, 50), false));
            Assert.Same(piece.Body, world.GetBodyAtTouchLocation(new Vector2(400, 80), true));
            // At y 130 the point lies between the piece and the block, so even the search that
            // includes dynamic bodies finds nothing.
            Assert.Null(world.GetBodyAtTouchLocation(new Vector2(400, 130), true));
            Assert.NotNull(world.GetBodyAtTouchLocation(new Vector2(400, 300), false));
        }
    }
}
