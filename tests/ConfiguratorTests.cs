/*
 * Tests the I/O page along the same path MainWindow takes: the shipped configuration goes through
 * IoConfiguration.Load and IoViewModel.AssignParameters, and the resulting rows are checked. The
 * tests also cover the failure on an empty configuration, how status messages sent through
 * Messenger.Instance reach rows and flags, and that LLS sensor lists announce changes.
 * Messenger.Instance keeps one shared set of handlers for the whole assembly, which is why
 * UiCoreTests turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FMB.Configurator.Events;
using FMB.Configurator.IO;
using FMB.Configurator.LLs.CustomControl;
using UI.Core.Config;
using UI.Core.EventMessenger;
using UI.Core.Events;
using UI.Core.Factory.Controls;
using Xunit;

namespace FMB.Configurator.Tests
{
    public class ConfiguratorTests
    {
        // The I/O page as the program builds it at start, from the configuration shipped beside it.
        private static IoViewModel LoadedViewModel()
        {
            var viewModel = new IoViewModel();
            var result = viewModel.AssignParameters(IoConfiguration.Load(Path.Combine(AppContext.BaseDirectory, "IoConfiguration.xml")));
            // The calling test fails at once if loading does not succeed, so later asserts never
            // run on a half-built model.
            Assert.True(result.IsSuccess);
            return viewModel;
        }

        [Fact]
        public void AssignParameters_TurnsTheShippedConfigurationIntoRows()
        {
            var model = LoadedViewModel().Model;

            Assert.Equal("Inputs and outputs", model.Name);
            Assert.Equal(new[] { typeof(ComboBoxControl), typeof(DoubleUpDownControl) }, model.Controls.Select(x => x.GetType()));
            Assert.True(model.ShowUnits);
            Assert.True(model.ShowAvaragingConstant);
            Assert.Equal(4, model.IoTrackItems.Count);
            var input = model.IoTrackItems[0];
            Assert.Equal((100, "Digital input 1"), ((int)input.Name.Key, input.Name.Text));
            Assert.Equal((100, 4), (input.Priority.Property.Id, input.Priority.States.Count));
            Assert.Equal((104, 2), (input.EventOnly.Property.Id, input.EventOnly.States.Count));
            Assert.Equal(101, input.Operand.Property.Id);
            // A row whose configuration gives no unit gets null here, as the voltage row's null
            // Phone later shows for a missing control.
            Assert.Null(input.Units);
            var voltage = model.IoTrackItems[2];
            Assert.Equal("mV", voltage.Units.Text);
            Assert.Equal((123, 122, 125), (voltage.LowLevel.Property.Id, voltage.HighLevel.Property.Id, voltage.AveragingConstant.Property.Id));
            Assert.Null(voltage.Phone);
            var speed = model.IoTrackItems[3];
            Assert.Equal((6130, 7130), (speed.Phone.Property.Id, speed.Text.Property.Id));
        }

        [Fact]
        public void AssignParameters_EmptyItems_Fails()
        {
            var viewModel = new IoViewModel();

            // Only Name is set, so IoItems is the empty list from IoConfiguration's initializer;
            // the asserts show that the view model then fails without copying even the name.
            var result = viewModel.AssignParameters(new IoConfiguration { Name = "Inputs" });

            Assert.False(result.IsSuccess);
            Assert.Equal("Empty io configuration", result.Error);
            Assert.Null(viewModel.Model.Name);
            Assert.Empty(viewModel.Model.IoTrackItems);
        }

        [Fact]
        public void StatusReceived_UpdatesTheRowWithThatPriorityId()
        {
            var model = LoadedViewModel().Model;
            var ignition = model.IoTrackItems[1];
            var voltage = model.IoTrackItems[2];

            // Id 999 matches no row, so no value is stored and ShowValues stays false.
            Messenger.Instance.Send(new StatusReceivedEventArgs(999, 1, true));
            Assert.False(model.ShowValues);
            Assert.Null(voltage.StatusValue);

            // The value reaches the ignition row, but with External false neither StatusAvaliable
            // nor ShowValues turns on.
            Messenger.Instance.Send(new StatusReceivedEventArgs(110, 0, false));
            Assert.Equal(0, ignition.StatusValue);
            Assert.False(ignition.StatusAvaliable);
            Assert.False(model.ShowValues);

            // With External true, the row is marked available and ShowValues switches on for the
            // whole page.
            Messenger.Instance.Send(new StatusReceivedEventArgs(120, 12500, true));
            Assert.Equal(12500, voltage.StatusValue);
            Assert.True(voltage.StatusAvaliable);
            Assert.True(model.ShowValues);
        }

        [Fact]
        public void LlsItems_AnnounceAddedAndRemovedSensors()
        {
            var messages = new List<(int, bool)>();
            // Using this class as the subscriber replaces any earlier handler for the same pair,
            // so a rerun does not count twice.
            Messenger.Instance.Subscribe<LlsEventArgs>(GetType(), x => messages.Add((x.Id, x.Removed)));
            var lls = new ActualLlsItems();
            var first = new ActualLlsItem { Id = 1 };

            lls.LlsItems.Add(first);
            lls.LlsItems.Add(new ActualLlsItem { Id = 2 });
            lls.LlsItems.Remove(first);

            // Each Add is reported with Removed false and the Remove with true, in the order of
            // the calls.
            Assert.Equal(new[] { (1, false), (2, false), (1, true) }, messages);
        }
    }
}
