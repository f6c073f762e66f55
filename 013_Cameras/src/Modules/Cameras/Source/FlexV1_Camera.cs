/*
 * A remote service that lists DVR servers and cameras from the database and forwards PTZ moves to
 * DVRs. Each instance opens its own database context in the constructor and disposes it in
 * Dispose(true). Each public call logs entry and the masked key, runs CanInvoke before any data
 * access, logs and rethrows exceptions, and logs exit in finally. MoveCamera reaches a DVR through
 * the MJPEG dispatcher that FlexService registers.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.V1.Cameras;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Server.ClassFactories;

using System.Collections.Generic;
namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    [StandardClassFactory()]
    [RemObjects.SDK.Server.Service(Name = "FlexV1_Camera",
        InvokerClass = typeof(FlexV1_Camera_Invoker),
        ActivatorClass = typeof(FlexV1_Camera_Activator))]
    public class FlexV1_Camera : AFlexService, IFlexV1_Camera
    {
        /// <summary>
        /// Owned by this instance: it is created in the constructor and released in Dispose(true).
        /// </summary>
        protected DNAFusionDbContext DatabaseContext;
        private readonly System.ComponentModel.Container components;

        public FlexV1_Camera()
        {
            InitializeComponent();

            if (DatabaseContext == null)
            {
                DatabaseContext = DNAFusion.DbContext();
            }
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// The context is disposed only when aDisposing is true; the base class then finishes.
        /// </summary>
        protected override void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (DatabaseContext != null)
                {
                    DatabaseContext.Dispose();
                }
            }

            base.Dispose(aDisposing);
        }

        /// <summary>
        /// A null or empty key is returned as-is, so logs still show that no key was sent; any
        /// other key is logged as "****", for example "abc123" becomes "****".
        /// </summary>
        private static string MaskApiKey(string apiKey)
        {
            return string.IsNullOrEmpty(apiKey) ? apiKey : "****";
        }

        #region Implementation of IFlexV1_Camera
        [Permission(PermissionType.Read)]
        public virtual DNADVRServer[] FindServers(string apiKey)
        {
            SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "FindServers");

            try
            {
                SiAuto.Main.LogString(Gurock.SmartInspect.Level.Debug, "apiKey", MaskApiKey(apiKey));

                CanInvoke(apiKey, "FindServers");

                var query = from q in DatabaseContext.dboDVR_Servers
                            select new DNADVRServer
                            {
                                // A server with a null InternalIndex is reported with Index -1.
                                Index = q.InternalIndex.GetValueOrDefault(-1),
                                Description = q.Description,
                                IPAddress = q.IPAddress
                            };

                DNADVRServer[] result = query.ToArray();

                return result;
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);

                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "FindServers");
            }
        }

        [Permission(PermissionType.Read, false)]
        public virtual DNACamera[] FindCameras(string apiKey)
        {
            SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "FindCameras");

            try
            {
                SiAuto.Main.LogString(Gurock.SmartInspect.Level.Debug, "apiKey", MaskApiKey(apiKey));

                CanInvoke(apiKey, "FindCameras");

                // The inner join drops cameras whose ServerIndex matches no server, and the where
                // clause keeps only servers whose type is in SupportedDVRs.
                var query = (from q in DatabaseContext.dboDVR_Cameras
                             join s in DatabaseContext.dboDVR_Servers on q.ServerIndex equals s.InternalIndex
                             where FlexService.SupportedDVRs.Contains(s.DVRType)
                             select new DNACamera
                             {
                                 // Null columns become defaults: CameraNumber and PackedAddress 0,
                                 // PTZControl false, ServerIndex -1.
                                 CameraNumber = q.CameraNumber.GetValueOrDefault(0),
                                 Description = q.Description,
                                 Index = q.Index,
                                 PackedAddress = q.PackedAddress.GetValueOrDefault(0),
                                 PTZControl = q.PTZControl.GetValueOrDefault(false),
                                 ServerIndex = q.ServerIndex.GetValueOrDefault(-1)
                             }).OrderBy(p => p.Description, new OrdinalStringComparer());

                DNACamera[] result = query.ToArray();

                return result;
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);

                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "FindCameras");
            }
        }

        [Permission(PermissionType.Read)]
        public void MoveCamera(string apiKey, int camera, PTZMovement movement)
        {
            SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "MoveCamera");

            try
            {
                // These values are logged at the default level, unlike the Debug-level key logging
                // in the other methods.
                SiAuto.Main.LogString("apiKey", MaskApiKey(apiKey));
                SiAuto.Main.LogInt("camera", camera);
                SiAuto.Main.LogString("movement", movement.ToString());

                CanInvoke(apiKey, "MoveCamera");

                // If no MJPEG dispatcher is registered, or no DVR owns the camera, the call
                // returns without error and nothing moves.
                FlexV1_MJPEG mpjeg = Singleton<CustomDispatchers>.Instance.GetDispatcher<FlexV1_MJPEG>();
                if (mpjeg != null)
                {
                    BaseDVR dvr = mpjeg.FindDvrForCamera(camera);
                    if (dvr != null)
                    {
                        dvr.MoveCamera(movement, camera);
                    }
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);

                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "MoveCamera");
            }
        }

        #endregion
    }
}
