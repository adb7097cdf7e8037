<%@ WebService Language="C#" CodeBehind="src/webserverxlcl/xinliceliang.asmx.cs" Class="webserverxlcl.xinliceliang" %>
