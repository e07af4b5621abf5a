/*
 * Builds the I/O settings page model from an IoConfiguration and keeps its status column current
 * from messages. AssignParameters turns each configured I/O item into an IoTrackItem, creating
 * controls only where the configuration provides them and deriving their ids from IoId or
 * SmsEventId. StatusReceived, subscribed in the constructor, finds a row by its priority control
 * id and writes the received value into it.
 */
using System;
using System.Linq;
using FMB.Configurator.Events;
using UI.Core.Config;
using UI.Core.Factory;
using UI.Core.Factory.Controls;
using UI.Core.Interfaces;
using Jalterex.Functional;
using UI.Core.EventMessenger;
using Jalterex.WPF.Base;

namespace FMB.Configurator.IO
{
    /// <summary>
    /// Class responzible for presenting viewmodel
    /// </summary>
    public class IoViewModel : ViewModelAbstract<IoConfiguration, IoModel>
    {
        #region Constructors
        public IoViewModel()
        {
            // Model has to exist before StatusReceived can run, since that handler reads
            // Model.IoTrackItems.
            Model = new IoModel();
            Messenger.Instance.Subscribe<StatusReceivedEventArgs>(GetType(), StatusReceived);
        }
        #endregion

        #region Public functions
        public override Result AssignParameters(IoConfiguration configuration)
        {
            // Controls are generated before the empty check, so a failed call still replaces
            // Model.Controls but leaves Name and the item list untouched.
            Model.Controls = Generators.GenerateControls(configuration.UiControls);
            if (configuration.IoItems.Count == 0)
            {
                return Result.Fail("Empty io configuration");
            }
            Model.Name = configuration.Name;
            // Rows are appended to the existing IoTrackItems, so each call adds to whatever an
            // earlier call left there.
            foreach (var ioItem in configuration.IoItems)
            {
                var item = new IoTrackItem
                {
                    Name = LabelControl.Create(ioItem.IoId, ioItem.Name),
                };
                if (!string.IsNullOrEmpty(ioItem.Units))
                {
                    item.Units = LabelControl.Create(ioItem.Units, ioItem.Units);

                    if (!Model.ShowUnits)
                    {
                        Model.ShowUnits = true;
                    }
                }

                if (ioItem.PriorityUiControl != null)
                {
                    item.Priority = StateSwitchControl.Create(ioItem.PriorityUiControl, 4);
                }

                if (ioItem.OperandUiControl != null)
                {
                    item.Operand = ComboBoxControl.Create(ioItem.OperandUiControl);
                }

                if (ioItem.EventOnlyUiControl != null)
                {
                    item.EventOnly = StateSwitchControl.Create(ioItem.EventOnlyUiControl);
                }

                if (ioItem.SmsEvent != null)
                {
                    // The phone control id is the SMS event id minus 1000, e.g. SmsEventId 1250
                    // gives 250; the text control below uses SmsEventId unchanged.
                    item.Phone = ComboBoxControl.Create(ioItem.SmsEventId - 1000, ioItem.PhoneUiControl, 0);
                }

                if (ioItem.TextUiControl != null)
                {
                    item.Text = TextBoxControl.Create(ioItem.SmsEventId, ioItem.TextUiControl, string.Empty);
                }

                if(ioItem.LowLevelUiControl != null)
                {
                    // Level and averaging ids are offsets from IoId: for IoId 100, HighLevel gets
                    // 102, LowLevel 103 and AveragingConstant 105.
                    item.LowLevel = DoubleUpDownControl.Create(ioItem.IoId+3, ioItem.LowLevelUiControl, 0);
                }
                
                if(ioItem.HighLevelUiControl != null)
                {
                    item.HighLevel = DoubleUpDownControl.Create(ioItem.IoId + 2, ioItem.HighLevelUiControl, 0);
                }
                
                if(ioItem.AveragingConstantUiControl != null)
                {
                    item.AveragingConstant = DoubleUpDownControl.Create(ioItem.IoId + 5, ioItem.AveragingConstantUiControl, 0);

                    // Like ShowUnits above, this flag is only ever switched on, so one item with
                    // an averaging constant is enough to show the column.
                    if (!Model.ShowAvaragingConstant)
                    {
                        Model.ShowAvaragingConstant = true;
                    }
                }
                Model.IoTrackItems.Add(item);
            }
            return Result.Ok();
        }

        public sealed override IoModel Model { get; set; }
        #endregion

        #region Private functions
        public void StatusReceived(StatusReceivedEventArgs args)
        {
            // Only rows with a priority control can match; the first row whose priority id equals
            // the message id wins, and no match means the message is ignored.
            var item = Model.IoTrackItems.FirstOrDefault(x => x.Priority != null && x.Priority.Property.Id == args.Id);
            if (item != null)
            {
                if (args.External)
                {
                    item.StatusAvaliable = true;
                    if(!Model.ShowValues)
                    {
                        Model.ShowValues = true;
                    }
                }
                // The value is stored even for non-external status, but only external status marks
                // the row available and turns on the values column.
                item.StatusValue = args.Value;
            }
        }
        #endregion
    }
}
