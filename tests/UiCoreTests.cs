/*
 * Tests the UI.Core pieces on their own: the type comparers, control generation from UiControls
 * and Messenger delivery. The assembly attribute turns off parallel test runs for the whole test
 * assembly. This is needed because both test classes subscribe and send through the one
 * Messenger.Instance.
 */
using System;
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
        /// <summary>
        /// A message type that only this class subscribes to, so handlers from other tests never
        /// fire for it.
        /// </summary>
        private class Ping
        {
        }

        [Theory]
        [InlineData(typeof(ByteTypeComparer), "256")]
        [InlineData(typeof(UInt16TypeComparer), "65536")]
        public void Comparers_CompareByParsedNumber(Type comparerType, string outOfRange)
        {
            // Activator.CreateInstance needs a public parameterless constructor on each comparer
            // type.
            var comparer = (TypeComparerBase)Activator.CreateInstance(comparerType);
            // Values are compared as the type's number: " 007" and 7 both give 7. 256 and 65536
            // are one past the byte and UInt16 maximums, so they compare unequal to "0". Text like
            // "x" is unequal even to itself. Two nulls are equal, but null against 1 is not.
            Assert.True(comparer.Compare(" 007", 7));
            Assert.False(comparer.Compare(outOfRange, "0"));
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
            // The second call uses the same (Ping, UiCoreTests) key and overwrites this handler,
            // so "first ping" is never added.
            Messenger.Instance.Subscribe<Ping>(typeof(UiCoreTests), _ => received.Add("first ping"));
            Messenger.Instance.Subscribe<Ping>(typeof(UiCoreTests), _ => received.Add("ping"));
            // A different subscriber type is a separate key, so this handler also receives Ping;
            // the string handler is not called for it.
            Messenger.Instance.Subscribe<Ping>(typeof(string), _ => received.Add("ping to string"));
            Messenger.Instance.Subscribe<string>(typeof(UiCoreTests), _ => received.Add("string"));

            Messenger.Instance.Send(new Ping());

            // The order is sorted because the handlers come out of a Dictionary, whose enumeration
            // order is not guaranteed.
            Assert.Equal(new[] { "ping", "ping to string" }, received.OrderBy(x => x));
        }
    }
}
