namespace LR.Xml {
}
