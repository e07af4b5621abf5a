using System.Collections.Generic;
using System.Linq;
using FMB.Configurator.Events;
using FMB.Configurator.IO;
using FMB.Configurator.LLs.CustomControl;
using UI.Core.Config;
using UI.Core.EventMessenger;
using UI.Core.Events;
using Xunit;

namespace FMB.Configurator.Tests
{
    public class ConfiguratorTests
    {
        private static UiControl Control(int id) => new UiControl { Id = id };

        private static IoViewModel AssignedViewModel()
        {
            var viewModel = new IoViewModel();
            var result = viewModel.AssignParameters(new IoConfiguration
            {
                Name = "Inputs",
                UiControls = { new UiControl { Id = 9, Type = ControlType.TextBox } },
                IoItems =
                {
                    new IoItem
                    {
                        IoId = 100, Name = "Voltage", Units = "V", SmsEvent = "Voltage SMS", SmsEventId = 1005,
                        PriorityUiControl = Control(101), OperandUiControl = Control(104), EventOnlyUiControl = Control(106),
                        PhoneUiControl = Control(0), TextUiControl = Control(0), LowLevelUiControl = Control(0),
                        HighLevelUiControl = Control(0), AveragingConstantUiControl = Control(0),
                    },
                    new IoItem { IoId = 200, Name = "Ignition", PriorityUiControl = Control(201) },
                },
            });
            Assert.True(result.IsSuccess);
            return viewModel;
        }

        [Fact]
        public void AssignParameters_TurnsItemsIntoRows()
        {
            var model = AssignedViewModel().Model;

            Assert.Equal("Inputs", model.Name);
            Assert.Equal(9, Assert.IsType<UI.Core.Factory.Controls.TextBoxControl>(Assert.Single(model.Controls)).Property.Id);
            Assert.True(model.ShowUnits);
            Assert.True(model.ShowAvaragingConstant);
            Assert.False(model.ShowValues);
            var voltage = model.IoTrackItems[0];
            Assert.Equal((100, "Voltage", "V"), ((int)voltage.Name.Key, voltage.Name.Text, voltage.Units.Text));
            Assert.Equal((101, 4), (voltage.Priority.Property.Id, voltage.Priority.States.Count));
            Assert.Equal((106, 2), (voltage.EventOnly.Property.Id, voltage.EventOnly.States.Count));
            Assert.Equal(104, voltage.Operand.Property.Id);
            Assert.Equal((5, 1005), (voltage.Phone.Property.Id, voltage.Text.Property.Id));
            Assert.Equal((103, 102, 105), (voltage.LowLevel.Property.Id, voltage.HighLevel.Property.Id, voltage.AveragingConstant.Property.Id));
            var ignition = model.IoTrackItems[1];
            Assert.Equal("Ignition", ignition.Name.Text);
            Assert.Null(ignition.Units);
            Assert.Null(ignition.Phone);
            Assert.Null(ignition.AveragingConstant);
        }

        [Fact]
        public void AssignParameters_EmptyItems_Fails()
        {
            var viewModel = new IoViewModel();

            var result = viewModel.AssignParameters(new IoConfiguration { Name = "Inputs" });

            Assert.False(result.IsSuccess);
            Assert.Equal("Empty io configuration", result.Error);
            Assert.Null(viewModel.Model.Name);
            Assert.Empty(viewModel.Model.IoTrackItems);
        }

        [Fact]
        public void StatusReceived_UpdatesTheRowWithThatPriorityId()
        {
            var model = AssignedViewModel().Model;
            var voltage = model.IoTrackItems[0];
            var ignition = model.IoTrackItems[1];

            Messenger.Instance.Send(new StatusReceivedEventArgs(999, 1, true));
            Assert.False(model.ShowValues);
            Assert.Null(voltage.StatusValue);

            Messenger.Instance.Send(new StatusReceivedEventArgs(201, 0, false));
            Assert.Equal(0, ignition.StatusValue);
            Assert.False(ignition.StatusAvaliable);
            Assert.False(model.ShowValues);

            Messenger.Instance.Send(new StatusReceivedEventArgs(101, 12.5, true));
            Assert.Equal(12.5, voltage.StatusValue);
            Assert.True(voltage.StatusAvaliable);
            Assert.True(model.ShowValues);
        }

        [Fact]
        public void LlsItems_AnnounceAddedAndRemovedSensors()
        {
            var messages = new List<(int, bool)>();
            Messenger.Instance.Subscribe<LlsEventArgs>(GetType(), x => messages.Add((x.Id, x.Removed)));
            var lls = new ActualLlsItems();
            var first = new ActualLlsItem { Id = 1 };

            lls.LlsItems.Add(first);
            lls.LlsItems.Add(new ActualLlsItem { Id = 2 });
            lls.LlsItems.Remove(first);

            Assert.Equal(new[] { (1, false), (2, false), (1, true) }, messages);
        }
    }
}
