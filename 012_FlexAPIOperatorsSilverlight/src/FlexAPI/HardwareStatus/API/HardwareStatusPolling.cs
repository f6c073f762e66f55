using Common;
using FlexAPI;
using FlexAPI.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using System.Threading.Tasks;
using System.Security;
using TvdP.Collections;


namespace PrilaRio.dnaFusion.Flex.V1
{
  public class HardwareStatusPolling
  {
      private readonly ConcurrentDictionary<long, StatusStore> store = new ConcurrentDictionary<long, StatusStore>();
      private readonly int maxGet = 1000;
      private DateTime LastUpdate;
      private Storyboard fStoryBoard;
      private bool PollActive;

      /// <summary>
      /// Registers the specified requester to the store. The client is responsible for unregistering itself when it no longer requires status updates
      /// </summary>    
      /// <param name="requester">Client making the request</param>
      public void Subscribe(IDNAStatus requester)
      {
          StatusStore container;
          // One container per packed address is shared by every requester at that address.
          if (!store.TryGetValue(requester.PackedAddress, out container))
          {
              container = new StatusStore(requester.PackedAddress);
              store.Add(requester.PackedAddress, container);
          }
          container.Register(requester);
      }

      /// <summary>
      /// Unregisters the specified requester from the store
      /// </summary>
      /// <param name="requester">Client making the request</param>
      public void Unsubscribe(IDNAStatus requester)
      {
          StatusStore container;
          if (store.TryGetValue(requester.PackedAddress, out container))
          {
              container.Unregister(requester);
              if(container.Count == 0)
              {
                  // Removing the empty container stops the address from being polled.
                  store.Remove(requester.PackedAddress);
              }
          }
      }

      public void StopPolling()
      {
          PollActive = false;

          if (fStoryBoard != null)
          {
              fStoryBoard.Stop();
              // Detached so the old Storyboard cannot trigger another poll; StartStatusTimer
              // creates a new one.
              fStoryBoard.Completed -= fStoryBoard_Completed;
          }
      }

      public void UpdateStatus(DNAStatus[] AStatus)
      {
          foreach (var status in AStatus)
          {
              StatusStore container;
              // Statuses for addresses that were unsubscribed while a request was running are
              // ignored.
              store.TryGetValue(status.Address, out container);

              if (container != null)
              {
                  container.Status = status;

                  if (status.LastUpdate > LastUpdate)
                  {
                      // Store one second past the newest status time, e.g. a status stamped T sets
                      // LastUpdate to T+1s, so the next refresh asks only for changes after it.
                      LastUpdate = status.LastUpdate.AddSeconds(1);
                  }
              }
          }
      }

      public Duration PollRate()
      {
          const int cDefaultRate = 5;

          int lPollRate = cDefaultRate;

          return new Duration(TimeSpan.FromSeconds(lPollRate));
      }

      public void StartStatusTimer()
      {
          // Guards against creating a second Storyboard and a second polling loop.
          if (PollActive)
          {
              return;
          }

          ACachedData CachedData = ServiceContainer.Resolve<ACachedData>();

          // Without rights to either service method polling stays off, and a later call can try
          // again.
          if (CachedData.CanInvokeAny("FlexV1_HardwareStatus.RetrieveStatus", "FlexV1_HardwareStatus.RetrieveUpdatedStatus"))
          {
              PollActive = true;

              // A Storyboard with no children acts as a timer: Completed fires once after
              // Duration. Restarting it only after the requests finish keeps ticks from
              // overlapping, so the real interval is the poll rate plus request time.
              fStoryBoard = new Storyboard();
              fStoryBoard.Duration = PollRate(); //Set the time between two ticks
              fStoryBoard.Completed += new EventHandler(fStoryBoard_Completed);
              fStoryBoard.Begin();
          }
      }

      private void fStoryBoard_Completed(object sender, EventArgs e)
      {
          RetrieveStatus();
      }

      private  async void RetrieveStatus()
      {
          if (store.Count == 0)
          {
              if (PollActive) //There are no requests for poll, but we are set to active so we will restart timer to users can subscribe to receive status
              {
                  // The Storyboard is one-shot, so it must be restarted each tick even when
                  // nothing is requested.
                  fStoryBoard.Begin();
              }

              return;
          }

          string lServiceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
          APIKey lAPIKey = ServiceContainer.Resolve<APIKey>();

          try
          {
              // Refresh runs before new items are fetched; otherwise items just fetched by
              // NewStatus would be asked for again in the same tick.
              await RefreshStatus(lServiceUrl, lAPIKey);
              await NewStatus(lServiceUrl, lAPIKey);
          }
          catch (Exception){};

          try
          {
              // StopPolling may have run while the requests were awaited; only an active poll
              // restarts.
              if (PollActive) //If we have a store of items we are polling and we are due to start the timer again, we will restart the timer
              {
                  fStoryBoard.Begin();
              }
          }
          catch (Exception){};
      }

      /// <summary>
      /// Requests status for subscribers who have been added since the last lot of status were returned
      /// </summary>
      private async Task NewStatus(string serviceUrl, APIKey apiKey)
      {
          // Items whose status still has DateTime.MinValue get a full status rather than an update
          // since LastUpdate.
          long[] lAddresses = store.Values.Where(p => p.Status.LastUpdate == DateTime.MinValue).Select(p=>p.PackedAddress).ToArray();  //All items we don't have an update time for are new

          if (lAddresses.Length > 0)
          {
              int lOffset = 0;

              //We have to batch the requests to ensure there are no length issues due to URL length restrictions in browsers
              IEnumerable<long> lSet = lAddresses.Skip(lOffset).Take(maxGet);
              int lCount = lSet.Count();

              // Batches of maxGet addresses, e.g. 2500 addresses give requests of 1000, 1000 and
              // 500; the loop ends when Take yields nothing.
              while (lCount > 0)
              {
                  FlexV1_HardwareStatus lService = new FlexV1_HardwareStatus() { Url = serviceUrl };

                  DNAStatus[] lStatus = await lService.RetrieveStatus(apiKey, lSet.ToArray());

                  UpdateStatus(lStatus);

                  lOffset += lCount;
                  lSet = lAddresses.Skip(lOffset).Take(maxGet);
                  lCount = lSet.Count(); //Move to the next set
              }
          }
      }

      /// <summary>
      /// Requests status updates since the last update time for subscribers that already have a status
      /// </summary>
      private async Task RefreshStatus(string serviceUrl, APIKey apiKey)
      {
          long[] lAddresses = store.Values.Where(p => p.Status.LastUpdate != DateTime.MinValue).Select(p => p.PackedAddress).ToArray();

          if (lAddresses.Length > 0)
          {
              int lOffset = 0;

              //We have to batch the requests to ensure there are no length issues due to URL length restrictions in browsers
              IEnumerable<long> lSet = lAddresses.Skip(lOffset).Take(maxGet); 
              int lCount = lSet.Count();

              while (lCount > 0)
              {
                  FlexV1_HardwareStatus lService = new FlexV1_HardwareStatus() { Url = serviceUrl };

                  DNAStatus[] lStatus = await lService.RetrieveUpdatedStatus(apiKey, lSet.ToArray(), LastUpdate);

                  UpdateStatus(lStatus);

                  lOffset += lCount;
                  lSet = lAddresses.Skip(lOffset).Take(maxGet);
                  lCount = lSet.Count(); //Move to the next set
              }
          }
      }

      private class StatusStore
      {
          private DNAStatus _Status;

          private readonly object sync;
          private readonly List<IDNAStatus> subscribers;

          public StatusStore(long packedAddress)
          {
              this.PackedAddress = packedAddress;
              this._Status = new DNAStatus(); //Creates a default status to super-impose initial status on
              this.sync = new object();
              this.subscribers = new List<IDNAStatus>();
          }

          public long PackedAddress { get; private set; }
          public DNAStatus Status
          {
              get { return this._Status; }
              set
              {
                  _Status = value;
                  Notify();
              }
          }

          /// <summary>
          /// Tells all registered subscribers when there is a status update available
          /// </summary>
          private void Notify()
          {
              if (subscribers.Count > 0)
              {
                  subscribers.ForEach(
                      p =>
                      {
                          // Every subscriber receives the same status value; null entries are
                          // skipped.
                          if (p != null)
                          {
                              p.Status = Status;
                          }
                      }
                  );
              }
          }

          /// <summary>
          /// Registers the specified subscriber. If other subscribers are already registered, the cached status is reset
          /// so that a fresh status is requested for this item on the next poll
          /// </summary>
          /// <param name="subscriber">Client making the request</param>
          public void Register(IDNAStatus subscriber)
          {
              // A repeated registration of the same subscriber is ignored.
              if (subscribers.Contains(subscriber) == false)
              {
                  lock (sync)
                  {
                      subscribers.Add(subscriber);
                  }

                  if (Count > 1 && Status != null) //A new subscriber joins existing ones, so the item is queued for a new status request
                  {
                      // Moves the item from the refresh set to the new-item set, so the next poll
                      // fetches its full status.
                      this.Status.LastUpdate = DateTime.MinValue; 
                  }
              }
          }

          public void Unregister(IDNAStatus subscriber)
          {
              if (subscribers.Contains(subscriber))
              {
                  lock (sync)
                  {
                      subscribers.Remove(subscriber);
                  }
              }
          }

          /// <summary>
          /// Returns how many subscribers 
          /// </summary>
          public int Count
          {
              get { return subscribers.Count; }
          }
      }
  }
}
