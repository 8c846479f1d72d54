<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Title="软件工作室项目管理" %>
