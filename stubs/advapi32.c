/*
 * Stand-in for Windows' advapi32.dll, of which the service calls only SetServiceStatus
 * (sTimeUpload.OnStart / OnStop tell the Windows Service Control Manager the service's state).
 * Here mono-service hosts the service and there is no Service Control Manager to tell, so the
 * call only reports success. Built by 002_TimeUpload/TimeUpload.csproj into libadvapi32.so,
 * which Mono loads for "advapi32.dll" from the exe's folder.
 */
int SetServiceStatus(void *handle, void *serviceStatus)
{
    (void)handle;
    (void)serviceStatus;
    return 1;
}
