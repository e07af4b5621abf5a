using System.Collections.Generic;
using System.Linq;
using UI.Core.Config;
using UI.Core.EventMessenger;
using UI.Core.Factory;
using UI.Core.Factory.Controls;
using UI.Core.Helpers;
using Xunit;

// The messenger is one instance for the whole program, so tests that send through it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FMB.Configurator.Tests
{
    public class UiCoreTests
    {
        private class Ping
        {
        }

        private class Pong
        {
        }

        [Fact]
        public void ByteTypeComparer_ComparesByParsedNumber()
        {
            var comparer = new ByteTypeComparer();
            Assert.True(comparer.Compare("007", (byte)7));
            Assert.False(comparer.Compare("256", "0"));
            Assert.False(comparer.Compare("x", "x"));
            Assert.True(comparer.Compare(null, null));
            Assert.False(comparer.Compare(null, 1));
        }

        [Fact]
        public void UInt16TypeComparer_ComparesByParsedNumber()
        {
            var comparer = new UInt16TypeComparer();
            Assert.True(comparer.Compare(" 42", (ushort)42));
            Assert.False(comparer.Compare("65536", "0"));
            Assert.False(comparer.Compare("x", "x"));
            Assert.True(comparer.Compare(null, null));
            Assert.False(comparer.Compare(null, 1));
        }

        [Fact]
        public void GenerateControls_GivesEachKindItsControl()
        {
            var controls = Generators.GenerateControls(new List<UiControl>
            {
                new UiControl { Id = 1, Caption = "Title", Type = ControlType.Label },
                new UiControl { Id = 2, Type = ControlType.StateSwitch },
                new UiControl { Id = 3, Type = ControlType.ComboBox },
                new UiControl { Id = 4, Type = ControlType.DoubleUpDown },
                new UiControl { Id = 5, Type = ControlType.TextBox },
            });

            Assert.Equal("Title", Assert.IsType<LabelControl>(controls[0]).Text);
            Assert.Equal(2, Assert.IsType<StateSwitchControl>(controls[1]).Property.Id);
            Assert.Equal(3, Assert.IsType<ComboBoxControl>(controls[2]).Property.Id);
            Assert.Equal(4, Assert.IsType<DoubleUpDownControl>(controls[3]).Property.Id);
            Assert.Equal(5, Assert.IsType<TextBoxControl>(controls[4]).Property.Id);
        }

        [Fact]
        public void Messenger_DeliversToSubscribersOfTheMessageType_LastSubscriptionWins()
        {
            var received = new List<string>();
            Messenger.Instance.Subscribe<Ping>(typeof(UiCoreTests), _ => received.Add("first ping"));
            Messenger.Instance.Subscribe<Ping>(typeof(UiCoreTests), _ => received.Add("ping"));
            Messenger.Instance.Subscribe<Ping>(typeof(Pong), _ => received.Add("ping to pong"));
            Messenger.Instance.Subscribe<Pong>(typeof(UiCoreTests), _ => received.Add("pong"));

            Messenger.Instance.Send(new Ping());

            Assert.Equal(new[] { "ping", "ping to pong" }, received.OrderBy(x => x));
        }
    }
}
