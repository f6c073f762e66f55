/*
 * Answers badging-station heartbeats posted as JSON, with the body deserialized into a Station.
 * FindStation looks up the station record by machine name or creates it, and brings its badging
 * flag and description in line with the request. IsBadgingLicenseAvailable then connects a
 * registration client, pings for that station and reads back whether badging is available. The
 * reply body is the JSON literal true or false. Failures in the lookup or registration path yield
 * false rather than an error status.
 */
using System;
using System.IO;
using System.Net;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.dnaFusion.Library;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  internal class FlexV1_BadgingHeartbeat : ACustomDispatcher
  {
    /// <summary>
    /// The same value is used as the registration client's object type and in the PingEx call.
    /// </summary>
    private const int DnaObjectType = 4;
    private const int DnaStationType = 32;

    public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
    {
      return dispatcher == "flexv1_badgingheartbeat";
    }

    public override void Process(HttpSysServerChannelInfo info)
    {
      Main.EnterMethod(this, "Process");
      try
      {
        Main.LogString("UserAgent", info.Context.Request.UserAgent);

        // Only POST carries a heartbeat body; other methods get 501 Not Implemented.
        if (info.Context.Request.HttpMethod.ToUpper() != "POST")
        {
          info.Context.Response.StatusCode = (int)HttpStatusCode.NotImplemented;
          info.Context.Response.Close();
          return;
        }

        try
        {
          var json = new StreamReader(info.Context.Request.InputStream, info.Context.Request.ContentEncoding).ReadToEnd();
          var station = Newtonsoft.Json.JsonConvert.DeserializeObject<Station>(json);
          var licenseState = IsBadgingLicenseAvailable(station, info.ClientAddress);
          StreamHelpers.WriteAnsiStringToResponse(Newtonsoft.Json.JsonConvert.ToString(licenseState), info.Context.Response);
          info.Context.Response.ContentType = "text/json";
        }
        catch (Exception ex)
        {
          Main.LogException(ex);
          // A failure while reading the body, deserializing or writing the reply is logged. The
          // method then returns here, skipping the status and close below.
          return;
        }

        info.Context.Response.StatusCode = (int)HttpStatusCode.OK;
        info.Context.Response.Close();
      }
      catch (Exception ex)
      {
        Main.LogException(ex);
        throw;
      }
      finally
      {
        Main.LeaveMethod(this, "Process");
      }
    }

    private bool IsBadgingLicenseAvailable(Station station, string clientAddress)
    {
      Main.EnterMethod(this, "IsBadgingLicenseAvailable");
      try
      {
        Main.LogString("clientAddress", clientAddress);
        // FindStation returns -1 when it cannot find or create the record, which ends the check
        // with false.
        var stationId = FindStation(station);
        if (stationId == -1)
        {
          Main.LogDebug("Unable to locate station");
          return false;
        }

        var regClient = new RegClientClass
        {
          DNAObjectType = DnaObjectType,
          Flags = 0x0,
          Site = 0,
          Subcontrollers = 0,
          StationID = stationId,
          Operator = station.Operator,
          ComputerName = station.Machine,
          StationName = station.Description,
          IPAddress = clientAddress,
          bBadging = station.Badging,
        };

        try
        {
          regClient.Connect();
          // A failed connection returns false without pinging; the finally block still releases
          // the COM object.
          if (!regClient.bSuceeded)
          {
            return false;
          }

          Main.LogInt("Calling PingEx", stationId);
          regClient.PingEx(stationId, DnaObjectType);

          // bBadging was set from the request when the client was built; the value read back after
          // PingEx is what the caller receives.
          var available = regClient.bBadging;
          Main.LogBool("Result", available);
          return available;
        }
        finally
        {
          if (System.Runtime.InteropServices.Marshal.IsComObject(regClient)) System.Runtime.InteropServices.Marshal.ReleaseComObject(regClient);
        }
      }
      catch (Exception ex)
      {
        Main.LogException(ex);
        // Any exception, including one from Connect or PingEx, is logged and reported as no
        // badging available.
        return false;
      }
      finally
      {
        Main.LeaveMethod(this, "IsBadgingLicenseAvailable");
      }
    }

    private int FindStation(Station station)
    {
      Main.EnterMethod(this, "FindStation");

      try
      {
        var hardware = new Hardware();
        try
        {
          Main.LogString("Machine", station.Machine);
          Main.LogBool("Badging", station.Badging);
          Main.LogString("Description", station.Description);

          var badgeStation = station.Badging ? 1 : 0;

          var dnaStation = hardware.FindWebStation(0, station.Machine) as IStation;
          if (dnaStation == null)
          {
            var newStation = new PrilaRio.dnaFusion.Library.Station
            {
              BadgeStation = badgeStation,
              HostMacro = 0,
              StationDescription = station.Description,
              StationName = station.Machine,
              DBServerStation = 0,
              StationType = DnaStationType
            };

            dnaStation = newStation;
            dnaStation.Add();
            Main.LogInt("Station was added", dnaStation.Station);
          }
          else
          {
            Main.LogInt("Station was found", dnaStation.Station);
            var update = false;

            // True exactly when the stored and requested badging states differ. Stored 0 with
            // Badging true gives true == true, so it becomes 1; stored 1 with Badging true gives
            // false == true, and nothing changes. Any nonzero stored value counts as a badging
            // station.
            if ((dnaStation.BadgeStation == 0) == station.Badging)
            {
              dnaStation.BadgeStation = badgeStation;
              update = true;
              Main.LogDebug("Badging station value modified.");
            }

            if (dnaStation.StationDescription != station.Description)
            {
              dnaStation.StationDescription = station.Description;
              update = true;
              Main.LogDebug("Station description value modified.");
            }

            // Update runs only when a field changed, so an unchanged heartbeat writes nothing.
            if (update)
            {
              dnaStation.Update();
            }
          }

          var result = dnaStation.Station;
          Main.LogInt("result", result);
          return result;
        }
        catch (Exception ex)
        {
          Main.LogException(ex);
          // Any failure while finding, adding or updating the station yields -1, which
          // IsBadgingLicenseAvailable treats as not found.
          return -1;
        }
        finally
        {
          if (System.Runtime.InteropServices.Marshal.IsComObject(hardware)) System.Runtime.InteropServices.Marshal.ReleaseComObject(hardware);
        }
      }
      finally
      {
        Main.LeaveMethod(this, "FindStation");
      }
    }
  }
}
